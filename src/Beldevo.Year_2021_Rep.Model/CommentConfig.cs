/*
 * Exposes the host's FxbLastyear appSetting, reading ConfigurationManager on every access with no
 * parsing or default.
 */
using System.Configuration;

namespace Beldevo.Year_2021_Rep.Model.Commen
{
    /// <summary>
    /// 宿主程序的配置(appSettings)
    /// </summary>
    public class CommentConfig
    {
        /// <summary>
        /// 分析表上年数据表名,逗号分隔,未设置时为null
        /// </summary>
        public static string FxbLastyear
        {
            get { return ConfigurationManager.AppSettings["FxbLastyear"]; }
        }
    }
}
