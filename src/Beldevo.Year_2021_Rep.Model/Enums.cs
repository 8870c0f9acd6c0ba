using System;

namespace Beldevo.Year_2021_Rep.Model.Enums
{
    /// <summary>
    /// 用户类型
    /// </summary>
    public enum RegionAdministrationOptions
    {
        /// <summary>
        /// 省级
        /// </summary>
        Sheng = 1,
        /// <summary>
        /// 省级机构
        /// </summary>
        ShengBenJi = 11,
        /// <summary>
        ///市级
        /// </summary>
        Shi = 2,
        /// <summary>
        /// 市级机构
        /// </summary>
        ShiBenJi = 21,
        /// <summary>
        ///县级
        /// </summary>
        Xian = 3,
        /// <summary>
        /// 县级机构
        /// </summary>
        XianBenJi = 31,
        /// <summary>
        /// 乡级
        /// </summary>
        Xiang = 4,

        /// <summary>
        /// 教育部
        /// </summary>
        JiaoYuBu = 0,

        /// <summary>
        /// 空值（用于判断管理员角色是否有值）
        /// </summary>
        None = -1
    }

    /// <summary>
    /// 学校系列类型
    /// </summary>
    public enum SchoolSerieTypeOptions
    {
        /// <summary>
        /// J1系列
        /// </summary>
        J1Serie = 1,
        /// <summary>
        ///  J2系列
        /// </summary>
        J2Serie = 2,
        /// <summary>
        /// -1 marks no series and lies outside the real values 1 and 2.
        /// </summary>
        None = -1
    }

    /// <summary>
    /// 学校类型
    /// </summary>
    public enum SchoolTypeOptions
    {
        /// <summary>
        /// 高校
        /// </summary>
        GaoXiao = 7,
        /// <summary>
        /// 非高校
        /// </summary>
        FeiGaoXiao = 8,
        /// <summary>
        /// -1 marks no type; the real values are 7 and 8, so 0 is not a member either.
        /// </summary>
        None = -1
    }

    /// <summary>
    /// This numbering is unrelated to RegionAdministrationOptions: 省级 is 7 here but Sheng is 1
    /// there, so casting between the two mixes levels.
    /// </summary>
    public enum UserTypeDetailEnum
    {
        /// <summary>
        /// 高校
        /// </summary>
        高校 = 0,
        /// <summary>
        /// 非高校
        /// </summary>
        非高校 = 1,
        /// <summary>
        /// 共二级
        /// </summary>
        乡级 = 2,
        /// <summary>
        /// 共三级
        /// </summary>
        县级 = 3,
        /// <summary>
        /// 共四级
        /// </summary>
        市级 = 4,
        /// <summary>
        /// 共五级
        /// </summary>
        市本级 = 5,
        /// <summary>
        /// 共6级
        /// </summary>
        省本级 = 6,
        /// <summary>
        /// 共7级
        /// </summary>
        省级 = 7,
        /// <summary>
        /// 教育部
        /// </summary>
        教育部 = 8,
        /// <summary>
        /// 其它
        /// </summary>
        其它 = 9
    }

    /// <summary>
    /// 统计方式计算单位
    /// </summary>
    [Flags]
    public enum JiSuanUnit
    {
        /// <summary>
        /// Only Yuan is numbered; the rest count on from it, so QianYuan is 1 and None is 4, and
        /// inserting a member renumbers those after it.
        /// </summary>
        Yuan = 0,
        QianYuan,
        WanYuan,
        YiYuan,
        None
    }
    public enum AccountTypeOptions
    {
        School = 0,
        Administration = 1
    }
    public enum PasswordTypeOptions
    {
        SetPassword = 0,
        InputPassword = 1
    }

    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DataBaseOptions
    {
        /// <summary>
        /// Numbering starts at 1, so default(DataBaseOptions), value 0, names no member.
        /// </summary>
        MySql = 1,
        SqlServer = 2,
        Sqlite = 3
    }

    /// <summary>
    /// 目录层级类别
    /// </summary>
    public enum GuoLuJiBie
    {
        /// <summary>
        ///-1
        /// </summary>
        None = -1,
        /// <summary>
        /// 0：二级目录，第一层
        /// </summary>
        Sheng = 0,
        /// <summary>
        /// 1：二级目录，第二层
        /// </summary>
        Shi = 1,
        /// <summary>
        /// 2：二级目录，第三层
        /// </summary>
        Xian = 2,
        /// <summary>
        /// 3:二级目录，第四层
        /// </summary>
        Xiang = 3,
        /// <summary>
        /// 4:三级目录
        /// </summary>
        Xiao = 4
    }

    /// <summary>
    /// 0：合计，1：中央，2：地方
    /// </summary>
    public enum QuShuLeiXing : short
    {
        /// <summary>
        /// 不区分时，值为3
        /// </summary>
        None = 3,
        /// <summary>
        /// 0：合计
        /// </summary>
        HeJi = 0,
        /// <summary>
        /// 1：中央
        /// </summary>
        ZhongYang = 1,
        /// <summary>
        /// 2：地方
        /// </summary>
        DiFang = 2
    }

    /// <summary>
    /// Members are Chinese identifiers, so ToString and Enum.Parse use these Chinese texts.
    /// </summary>
    public enum TransferMethodEnum
    {
        合并 = 0,
        覆盖 = 1
    }

    /// <summary>
    /// 导入方式
    /// </summary>
    public enum TransferTypeEnum
    {
        逐级接收 = 0,
        指定地区 = 1,
        指定学校 = 2,
    }

    /// <summary>
    /// 导入范围
    /// </summary>
    public enum TransferRangeEnum
    {
        全部代码信息及数据 = 0,
        仅基3基4基5 = 1,
        资产表 = 2
    }

    /// <summary>
    /// The default value 0 is 分省.
    /// </summary>
    public enum TransferRegionEnum
    {
        分省 = 0,
        分市 = 1
    }
    public enum ValidTypeOptions
    {
        /// <summary>
        /// The default value 0 is AllCheck, not None.
        /// </summary>
        None = -1,
        /// <summary>
        ///  《校验规则》所有规则
        /// </summary>
        AllCheck = 0,
        /// <summary>
        /// 系统校验规则
        /// </summary>
        SystemCheck = 1,
        /// <summary>
        /// 自定义校验规则
        /// </summary>
        CustomedCheck = 2,
        /// <summary>
        /// 校验指定表
        /// </summary>
        SelectiveCheck = 3
    }
}
