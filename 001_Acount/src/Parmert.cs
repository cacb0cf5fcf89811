using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

namespace Acount
{
    /// <summary>
    /// Every member is static, so all screens share one copy per process. A value set by one screen
    /// stays until another screen overwrites it. Fields with no initializer start as null or 0.
    /// </summary>
    class Parmert
    {
        /// <summary>
        /// 询问窗体填写值
        /// </summary>
        public static string ButtonName = "OK";
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public static bool InitForm=false;
        /// <summary>
        /// 第一次加载窗体
        /// </summary>
        public static bool FristLoadForm=false;
        /// <summary>
        /// 重复加载窗体
        /// </summary>
        public static bool LoadForm=false;

        /// <summary>
        /// This is null until a screen fills it, so reading its tables before then fails.
        /// </summary>
        public static DataSet SearchDs;


        /// <summary>
        /// This starts as null, unlike the string fields set to "", so readers need a null check
        /// rather than a comparison with "".
        /// </summary>
        public static string GetItmeIndex;
        public static string GetItemZq;
        /// <summary>
        /// This is 0 until a screen assigns it, so a reader cannot tell 0 apart from a value that
        /// was never set.
        /// </summary>
        public static int MasterId;
        public static string TheResultSqlString;
        /// <summary>
        /// 通用获取datagridview
        /// </summary>
        public static DataGridView DataGridViewParmert;
        public static string GetDateValue;

        /// <summary>
        /// 科目名称
        /// </summary>
        public static string SetItemName = "";
        /// <summary>
        /// This starts as "" like SetItemName, so its first read gives an empty string, not null.
        /// </summary>
        public static string SetItemCaption = "";
        /// <summary>
        /// 账套
        /// </summary>
        public static string SetZyName = "";
        /// <summary>
        /// This starts as "" like SetZyName.
        /// </summary>
        public static string SetZyCaption = "";
        //保存被选中的账套和单位
        public static string SaveztName = "";
        public static string SaveCompanyName = "";
        /// <summary>
        /// 状态
        /// </summary>
        public static string CheckStyle = "";
        /// <summary>
        /// 操作科目代码
        /// </summary>
        public static string Kmdm = "";
        /// <summary>
        /// 操作辅助核算
        /// </summary>
        public static string XMHS = "";
        /// <summary>
        /// 辅助核算状态
        /// </summary>
        public static string XMHSStyle = "";
        /// <summary>
        /// 辅助核算类型
        /// </summary>
        public static string XMHSType = "";
        /// <summary>
        /// 辅助核算的上级科目
        /// </summary>
        public static string XMHSSLHS = "";
        public static string SearchKmdm = "";
        /// <summary>
        /// 操作操作的凭证ID
        /// </summary>
        public static int RigonRex;
        /// <summary>
        /// 操作的凭证号
        /// </summary>
        public static int GetPzh;
        /// <summary>
        /// 操作的账期
        /// </summary>
        public static string GetZq;
        /// <summary>
        /// 操做的会计期数
        /// </summary>
        public static string SendPzIndex;
        /// <summary>
        /// 问询返回的科目
        /// </summary>
        public static string ReturnHsxm;
        /// <summary>
        /// 问询返回的核算科目值
        /// </summary>
        public static string ReturnHsxmValue;
        /// <summary>
        /// 问询条件的凭证字
        /// </summary>
        public static string ReturnPZ;
        /// <summary>
        /// 询问返回的日期
        /// </summary>
        public static string ReturnDate;
        /// <summary>
        /// 询问的摘要
        /// </summary>
        public static string ReturnStyle;
        /// <summary>
        /// 询问返回的辅助核算
        /// </summary>
        public static string ReturnFzhsStyle;
        /// <summary>
        /// 当前科目的期初绝对值和期初余额
        /// </summary>
        public static decimal Qcjf = new decimal(0);
        /// <summary>
        /// This pairs with Qcjf. Both start at zero and keep the last figures written until they
        /// are reassigned.
        /// </summary>
        public static decimal Qcdf = new decimal(0);
        /// <summary>
        /// 当前科目的本期发生额和本期余额
        /// </summary>
        public static decimal Bqjf = new decimal(0);
        /// <summary>
        /// This pairs with Bqjf and also starts at zero.
        /// </summary>
        public static decimal Bqdf = new decimal(0);
        /// <summary>
        /// This starts at zero like the balance fields above.
        /// </summary>
        public static decimal sysj = new decimal(0);
        /// <summary>
        /// 打印账期
        /// </summary>
        public static string PrintZQ;
        /// <summary>
        /// 报表中心显示的科目名称
        /// </summary>
        public static string ReportCenterKmmc;
        /// <summary>
        /// 报表中心的账期选择和科目选择
        /// </summary>
        public static string ReportCenterZq;
        public static string ReportCenterOperate;
        /// <summary>
        /// 操作数据方式
        /// </summary>
        public static string DataOperate;
        /// <summary>
        /// 往来核销凭证ID和凭证账户
        /// </summary>
        public static string WlPzid;
        /// <summary>
        /// This pairs with WlPzid under the summary above, and it starts as null.
        /// </summary>
        public static string WlPzzq;
        /// <summary>
        /// 打印凭证用到的账期类型
        /// </summary>
        public static string PrintOperate;
        /// <summary>
        /// 科目明细账操作
        /// </summary>
        public static string OperateMxz;
        /// <summary>
        /// 科目余额表使用
        /// </summary>
        public static System.Data.DataSet DsMaster;
        /// <summary>
        /// 项目核算的操作判断
        /// </summary>
        public static string OperateXMHSOperate;
        /// <summary>
        /// 发送的重复凭证的辅助核算参数
        /// </summary>
        public static string OperateCypzPzh;
        public static string OperateCypzDate;
        public static string OperatePzSearch;
        /// <summary>
        ///科目选择的参数 
        /// </summary>
        public static string OperateKHZLData;
        /// <summary>
        /// 科目代码编辑的参数
        /// </summary>
        public static string OperateKmdmAdd;
        /// <summary>
        /// 总账查询的专用
        /// </summary>
        public static string Report_ZZ_FilterStirng;
        /// <summary>
        /// This goes with the filter string above for the general-ledger query, and it is null
        /// until that query stores a DataSet.
        /// </summary>
        public static DataSet Report_ZZ_FilterDataSet;
        /// <summary>
        /// 明细账查询的专用
        /// </summary>
        public static string Report_MXZ_FilterStirng;
        /// <summary>
        /// This goes with the filter string above for the detail-ledger query, and it is null until
        /// assigned.
        /// </summary>
        public static DataSet Report_MXZ_FilterDataSet;
        /// <summary>
        /// This is the filter string and DataSet for the balance table. It is kept apart from the
        /// _No pair below, so the two views keep their own filters.
        /// </summary>
        public static string Report_YEB_FilterStirng;
        public static DataSet Report_YEB_FilterDataSet;
        /// <summary>
        /// 余额表不显示期初期末
        /// </summary>
        public static string Report_YEB_FilterStirng_No;
        public static DataSet Report_YEB_FilterDataSet_No;
        /// <summary>
        /// 判断是否加载过初始化
        /// </summary>
        public static bool IsFristLoad=true;

        /// <summary>
        /// 账期辅助核算选择项目
        /// </summary>
        public static ArrayList ReturnPzHsxm = new ArrayList();
        /// <summary>
        /// 显示大图片名称
        /// </summary>
        public static string ShowPicName;

        /// <summary>
        /// 账页账户分类和主表分类属性
        /// </summary>
        public static DataSet GetType = null;
        /// <summary>
        /// 公共使用的sql字符串
        /// </summary>
        public static string thestring = "";
        /// <summary>
        /// 最终的公共sql字符串
        /// </summary>
        public static string Form_Search_AssemSqlString = "";
        /// <summary>
        /// 项目明细账传递项目项目明细账PZFID用于综合查询
        /// </summary>
        public static string Form_Item_Manage_PZFID;
        /// <summary>
        /// 设置操作的账户属性
        /// </summary>
        public static DateTime OperateDate=DateTime.Now;
        /// <summary>
        /// 凭证账期 
        /// </summary>
        public static string Pzzl_TimeString = "";
        /// <summary>
        /// 操作时是凭证账期还是按照账户期初
        /// </summary>
        public static string CurrentValue = "";
        /// <summary>
        /// 必须提醒凭证期数错误的次数
        /// </summary>
        public static int ExcSuccess = 0;
        /// <summary>
        /// 引用查补凭证ID，顺利插入到数据库中
        /// </summary>
        public static string GetPzID = null;
        /// <summary>
        /// 科目选择的父节点索引
        /// </summary>
        public static string FristValue = "";
        /// <summary>
        /// 刷新的父节点索引
        /// </summary>
        public static int FristIndex;
        /// <summary>
        /// 刷新的子节点索引
        /// </summary>
        public static int SecondIndex;
    }
}
