/*
 * Keeps one shared, in-memory copy of the lookup tables that screens read, such as users, staff,
 * goods, warehouses and accounts, plus fixed code lists. The first read of Cache creates the
 * single instance and downloads the server-backed tables as one DataSet, placing each table into a
 * field by its position. Trader is loaded separately on its first read, and the fixed code lists
 * are built in memory on their first read. After data changes elsewhere, callers either reload a
 * whole table with RefreshCache(string) or patch single rows with UpdateCacheRow and
 * DeleteCacheRow; all three find their target through GetCacheTableData. Stock, balance and points
 * lookups skip the cache and query on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Models;
using Common;
using Core;
using Core.DAL_Base;
using Core.BLL_Base;

namespace Business
{
    /// <summary>
    /// 系统公共数据字典全局缓存
    /// </summary>
    public class DataDictCache
    {
        #region 私有字段
        /// <summary>
        /// Each field stays null until DownloadBaseCacheData or its property fills it. The same
        /// DataTable objects are handed to every caller, so a change made through a returned table
        /// is seen everywhere.
        /// </summary>
        private DataTable _SystemOptions = null;   //系统选项
        private DataTable _BusinessTables = null;  //进销存业务类别
        private DataTable _PayType = null;         //支付方式
        private DataTable _MyUser = null;          //UI用户
        private DataTable _MyAccount = null;       //本公司账户
        private DataTable _Person = null;          //员工
        private DataTable _Warehouse = null;       //仓库表
        private DataTable _Goods = null;         //商品档案
        private DataTable _Service = null;         //服务项目
        private DataTable _GoodsCategory = null;    //商品类别
        private DataTable _CostObj = null;         //费用项目
        /// <summary>
        /// DownloadBaseCacheData does not fill this field; only the Trader getter loads it. Until
        /// that getter has run, GetCacheTableData returns null for the trader table, and refreshes
        /// and row updates for it do nothing.
        /// </summary>
        private DataTable _Trader = null;          //往来单位
        /// <summary>
        /// This field and the ones below are built in memory by their properties on first read,
        /// never downloaded, and are then reused.
        /// </summary>
        private DataTable _Authority = null;       //权限
        private DataTable _RoundToDecimalType = null;//四舍五入
        private DataTable _AppFlag = null;            //审核状态
        private DataTable _CustomerAttributes = null; //往来单位属性，1：客户，2：供应商等
        private DataTable _ProductAttributes = null;  //属性，商品，服务等
        private DataTable _OrderType = null;  //单据类型
        private DataTable _PdType = null;     //盘点类型
        private DataTable _MyAccountType = null;     //账户类型
        private DataTable _IsOrNot = null;     // 是否列表值
        private DataTable _CommonDataDictType = null;     //通用的数据字典类型，比如费用、部门等
        private DataTable _LogType = null;         //日志操作类型：未知、修改、删除、新增、登录、退出
        private DataTable _TraderGrade = null;     //往来单位级别
        #endregion

        #region 构造函数
        /// <summary>
        /// Private, so the Cache getter is the only place an instance is created.
        /// </summary>
        private DataDictCache()
        {

        }
        #endregion

        #region 属性
        /// <summary>
        /// The single shared instance, created by the Cache getter on first use.
        /// </summary>
        private static DataDictCache _Cache = null;
        /// <summary>
        /// 获取当前缓存对象实例
        /// </summary>
        public static DataDictCache Cache
        {
            get
            {
                if (_Cache == null)
                {
                    // The instance must be stored in _Cache before DownloadBaseData runs, because
                    // DownloadBaseData reads Cache again. With the order reversed, the getter
                    // would still find null and would recurse without end.
                    _Cache = new DataDictCache();
                    DataDictCache.DownloadBaseData();
                }
                return _Cache;
            }
        }
        #endregion

        #region 公共方法
        //清除所有缓存
        public static void RefreshCache(bool refreshAll)
        {
            // Replaces the downloaded table fields with new DataTable objects, so tables handed
            // out earlier keep their old rows. RefreshCache(string) behaves differently: it
            // refills the existing table in place.
            DataDictCache.Cache.DownloadBaseCacheData();
        }

        //重新下载所有的基础数据字典缓存
        public static void DownloadBaseData()
        {
            DataDictCache.Cache.DownloadBaseCacheData();
        }

        //重新下载某个表的数据缓存
        public static void RefreshCache(string tableName)
        {
            //商品档案和服务项目单独处理
            if (tableName == tb_Goods.__TableName)
            {
                //商品档案
                DataTable dtCache = DataDictCache.Cache.GetCacheTableData(tb_Goods.__TableName);
                // A null result means this table is not held in the cache, so there is nothing to
                // reload.
                if (dtCache != null)
                {
                    // Goods and services come from the same source and are split by attribute
                    // code, "Goods" here and "Service" below, matching the codes in
                    // ProductAttributes.
                    DataTable dt = (new bllGoods()).GetGoodsByAttributeCodes("Goods", false);
                    // The rows are cleared and re-imported into the existing table rather than
                    // replaced with dt, so anyone already holding this DataTable sees the new
                    // rows.
                    dtCache.Rows.Clear();
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        dtCache.ImportRow(dr);
                    }
                    // Marks every imported row as Unchanged, so the refreshed table carries no
                    // pending changes.
                    dtCache.AcceptChanges();
                }

                //服务项目
                dtCache = DataDictCache.Cache.GetCacheTableData("Service");
                if (dtCache != null)
                {
                    // This uses the same in-place reload as the goods table, using the "Service"
                    // key that GetCacheTableData recognises.
                    DataTable dt = (new bllGoods()).GetGoodsByAttributeCodes("Service", false);
                    dtCache.Rows.Clear();
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        dtCache.ImportRow(dr);
                    }
                    dtCache.AcceptChanges();
                }
            }
            else
            {
                DataTable dtCache = DataDictCache.Cache.GetCacheTableData(tableName);
                if (dtCache != null)
                {
                    // Every other cached table reloads through the generic dictionary query by
                    // table name, using the same clear-and-import pattern.
                    DataTable dt = (new dalBaseDataDict(Loginer.CurrentUser)).GetDataDictByTableName(tableName);
                    dtCache.Rows.Clear();
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        dtCache.ImportRow(dr);
                    }
                    dtCache.AcceptChanges();
                }
            }
        }

        //获取某个商品某个仓库的库存
        public static decimal GetStockBy(string goodsID, string WarehouseID)
        {
            // Not cached: each call creates a new dalBaseDataDict for the current user and asks it
            // directly, so the figure is current when the call is made.
            return new dalBaseDataDict(Loginer.CurrentUser).GetStockBy(goodsID, WarehouseID);
        }
        //获取某个往来账户余额
        public static decimal GetMoneyBy(string AccountID)
        {
            // Like GetStockBy, this reads the data source on every call.
            return new dalBaseDataDict(Loginer.CurrentUser).GetMoneyBy(AccountID);
        }
        //获取会员积分
        public static int GetIntegralBy(string MemberID)
        {
            // Not cached: each call creates a new data-access object.
            return new dalBaseDataDict(Loginer.CurrentUser).GetIntegralBy(MemberID);
        }
        //获取会员储值余额
        public static decimal GetBalanceBy(string MemberID)
        {
            // Not cached: each call creates a new data-access object.
            return new dalBaseDataDict(Loginer.CurrentUser).GetBalanceBy(MemberID);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 系统选项
        /// </summary>
        public DataTable SystemOptions
        {
            // Only this property and BusinessTables have setters; the other downloaded tables can
            // be replaced only by DownloadBaseCacheData.
            get { return _SystemOptions; }
            set { _SystemOptions = value; }
        }
        /// <summary>
        /// tb_BusinessTables 进销存业务类别
        /// </summary>
        public DataTable BusinessTables
        {
            get { return _BusinessTables; }
            set { _BusinessTables = value; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        public DataTable PayType
        {
            get { return _PayType; }
        }
        /// <summary>
        /// 返回UI用户表
        /// </summary>
        public DataTable MyUser
        {
            get { return _MyUser; }
        }
        /// <summary>
        /// 返回本公司账户表
        /// </summary>
        public DataTable MyAccount
        {
            get { return _MyAccount; }
        }
        /// <summary>
        /// 返回员工表
        /// </summary>
        public DataTable Person
        {
            get { return _Person; }
        }
        /// <summary>
        /// 返回仓库表
        /// </summary>
        public DataTable Warehouse
        {
            get { return _Warehouse; }
        }
        /// <summary>
        /// 商品档案
        /// </summary>
        public DataTable Goods
        {
            get { return _Goods; }
        }
        /// <summary>
        /// 服务项目
        /// </summary>
        public DataTable Service
        {
            get { return _Service; }
        }
        /// <summary>
        /// 商品类别
        /// </summary>
        public DataTable GoodsCategory
        {
            get { return _GoodsCategory; }
        }
        /// <summary>
        /// 费用项目
        /// </summary>
        public DataTable CostObj
        {
            get { return _CostObj; }
        }

        /// <summary>
        /// 往来单位
        /// </summary>
        public DataTable Trader
        {
            get
            {
                // Loaded on first read and kept afterwards. Until then the field stays null, which
                // GetCacheTableData returns as-is.
                if (_Trader == null) _Trader = (new dalBaseDataDict(Loginer.CurrentUser)).GetDataDictByTableName(tb_Trader.__TableName);
                return _Trader;
            }
        }

        /// <summary>
        /// 下载缓存数据
        /// </summary>
        public void DownloadBaseCacheData()
        {
            // The tables are read by index, so the order of the result sets returned by
            // DownloadDicts must match these assignments. Reordering them on the data side would
            // put the wrong table into each field.
            DataSet dsCache = (new dalBaseDataDict(Loginer.CurrentUser)).DownloadDicts();

            _SystemOptions = dsCache.Tables[0];
            _BusinessTables = dsCache.Tables[1];
            // Renames the user table to the model's table name, so code that matches by TableName
            // recognises it.
            _MyUser = dsCache.Tables[2]; _MyUser.TableName = TUser.__TableName;
            _Person = dsCache.Tables[3]; _Person.TableName = tb_PayType.__TableName;
            _MyAccount = dsCache.Tables[4];
            _Goods = dsCache.Tables[5];
            _GoodsCategory = dsCache.Tables[6];
            _PayType = dsCache.Tables[7];
            _Service = dsCache.Tables[10];
            _Warehouse = dsCache.Tables[11];
        }
        /// <summary>
        /// 获取某个数据字典缓存表
        /// </summary>
        /// <param name="tableName">数据字典表名</param>
        public DataTable GetCacheTableData(string tableName)
        {
            // Maps a table name to its backing field. Unknown names, and known tables that are not
            // yet loaded, give null, which every caller here treats as having no cached copy and
            // skips.
            DataTable dtCache = null;
            if (tableName == tb_GoodsCategory.__TableName)
            {
                dtCache = _GoodsCategory;
            }
            else if (tableName == tb_Person.__TableName)
            {
                dtCache = _Person;
            }
            else if (tableName == tb_Warehouse.__TableName)
            {
                dtCache = _Warehouse;
            }
            else if (tableName == tb_MyAccount.__TableName)
            {
                dtCache = _MyAccount;
            }
            else if (tableName == tb_Trader.__TableName)
            {
                dtCache = _Trader;
            }
            else if (tableName == tb_PayType.__TableName)
            {
                dtCache = _PayType;
            }
            else if (tableName == tb_Goods.__TableName)
            {
                dtCache = _Goods;
            }
            else if (tableName == "Service")
            {
                dtCache = _Service;
            }

            return dtCache;
        }
        /// <summary>
        ///  有权限选项
        /// </summary>
        public DataTable Authority
        {
            get
            {
                if (_Authority == null)
                {
                    // The AuthorityValue column holds the AuthCodeType members cast to int, so it
                    // can be compared with stored integer authority codes.
                    _Authority = new DataTable();
                    _Authority.Columns.Add("AuthorityValue", typeof(int));
                    _Authority.Columns.Add("AuthorityName", typeof(string));
                    _Authority.Rows.Add((int)AuthCodeType.Invalid, "[无]");
                    _Authority.Rows.Add((int)AuthCodeType.View, "浏览");
                    _Authority.Rows.Add((int)AuthCodeType.Manage, "编辑");
                }
                return _Authority;
            }
        }
        /// <summary>
        /// 返回四舍五入类型：
        /// 0：四舍五入取整，保留整数
        /// 1：四舍五入取为1位小数
        /// 2：四舍五入取两位小数
        /// -1：直接舍弃小数
        /// </summary>
        public DataTable RoundToDecimalType
        {
            get
            {
                if (_RoundToDecimalType == null)
                {
                    // TypeValue holds the integer code and TypeDescription holds the display text;
                    // -1 is the only negative code.
                    _RoundToDecimalType = new DataTable();
                    _RoundToDecimalType.Columns.Add("TypeValue", typeof(int));
                    _RoundToDecimalType.Columns.Add("TypeDescription", typeof(string));
                    _RoundToDecimalType.Rows.Add(0, "四舍五入取整");
                    _RoundToDecimalType.Rows.Add(1, "保留一位小数");
                    _RoundToDecimalType.Rows.Add(2, "保留两位小数");
                    _RoundToDecimalType.Rows.Add(-1, "直接舍弃小数");
                }
                return _RoundToDecimalType;
            }
        }
        /// <summary>
        /// 单据审核状态，
        /// “Y”：已审状态, 
        /// "N"：未审状态, 
        /// "V"：作废状态, 
        /// "E"：已过期(过期的订金单)
        /// "U"：已使用(只用于优惠券)
        /// </summary>
        public DataTable AppFlag
        {
            get
            {
                if (_AppFlag == null)
                {
                    // The rows are added in the order Y, N, U, V, E, which is the order in which a
                    // table built from them lists the states.
                    _AppFlag = new DataTable();
                    _AppFlag.Columns.Add("AppFlag", typeof(string));
                    _AppFlag.Columns.Add("FlagState", typeof(string));
                    _AppFlag.Rows.Add("Y", "已审核");
                    _AppFlag.Rows.Add("N", "未审核");
                    _AppFlag.Rows.Add("U", "已使用");
                    _AppFlag.Rows.Add("V", "已作废");
                    _AppFlag.Rows.Add("E", "已过期");
                }
                return _AppFlag;
            }
        }
        /// <summary>
        /// 往来单位属性列表
        /// “AGT”：代理公司
        /// "BNK"：银行
        /// "CHL"：子公司
        /// "CUS"：客户
        /// "INT"：意向客户
        /// "SEL"：本公司
        /// "SPL"：供应商
        /// "VIP"：会员
        /// </summary>
        public DataTable CustomerAttributes
        {
            get
            {
                if (_CustomerAttributes == null)
                {
                    // The SPL, CUS and VIP codes here are the same values that UpdateCacheRow
                    // writes into a new trader's TraderType and that the TraderType column of
                    // TraderGrade uses.
                    _CustomerAttributes = new DataTable();
                    _CustomerAttributes.Columns.Add("AttributeCode", typeof(string));
                    _CustomerAttributes.Columns.Add("TraderName", typeof(string));
                    _CustomerAttributes.Columns.Add("EnglishName", typeof(string));
                    _CustomerAttributes.Rows.Add("AGT", "代理公司", "Agent");
                    _CustomerAttributes.Rows.Add("BNK", "银行", "Bank");
                    _CustomerAttributes.Rows.Add("CHL", "子公司", "Child Company");
                    _CustomerAttributes.Rows.Add("CUS", "客户", "Customer");
                    _CustomerAttributes.Rows.Add("INT", "意向客户", "Customer Intentions");
                    _CustomerAttributes.Rows.Add("SEL", "本公司", "Self");
                    _CustomerAttributes.Rows.Add("SPL", "供应商", "Supplier");
                    _CustomerAttributes.Rows.Add("VIP", "会员", "Member");
                }
                return _CustomerAttributes;
            }
        }
        /// <summary>
        /// 商品属性列表
        /// "Goods"：商品档案
        /// "Service"：服务项目
        /// </summary>
        public DataTable ProductAttributes
        {
            get
            {
                if (_ProductAttributes == null)
                {
                    // "Goods" and "Service" are the same attribute codes that RefreshCache passes
                    // to GetGoodsByAttributeCodes.
                    _ProductAttributes = new DataTable();
                    _ProductAttributes.Columns.Add("AttributeCode", typeof(string));
                    _ProductAttributes.Columns.Add("AttributeName", typeof(string));
                    _ProductAttributes.Columns.Add("EnglishName", typeof(string));
                    _ProductAttributes.Rows.Add("Goods", "商品档案", "Goods Information");
                    _ProductAttributes.Rows.Add("Service", "服务项目", "Service Project");
                }
                return _ProductAttributes;
            }
        }

        /// <summary>
        /// 单据类型列表 2013-07-09
        /// </summary>
        public DataTable OrderType
        {
            get
            {
                if (_OrderType == null)
                {
                    // Header holds a two-letter code and OrderType holds its display name; each
                    // code appears once.
                    _OrderType = new DataTable();
                    _OrderType.Columns.Add("Header", typeof(string));
                    _OrderType.Columns.Add("OrderType", typeof(string));
                    _OrderType.Rows.Add("DO", "销售出货");
                    _OrderType.Rows.Add("ER", "采购退货");
                    _OrderType.Rows.Add("EI", "采购进货");
                    _OrderType.Rows.Add("DR", "客户退货");
                    _OrderType.Rows.Add("AP", "付款单");
                    _OrderType.Rows.Add("AR", "收款单");
                    _OrderType.Rows.Add("OP", "日常支出");
                    _OrderType.Rows.Add("OR", "日常收入");
                    _OrderType.Rows.Add("AI", "库存调入");
                    _OrderType.Rows.Add("AO", "库存调出");
                    _OrderType.Rows.Add("IA", "库存报损");
                    _OrderType.Rows.Add("CS", "库存盘点");
                    _OrderType.Rows.Add("AS", "组装拆卸");
                    _OrderType.Rows.Add("PO", "采购订单");
                    _OrderType.Rows.Add("SO", "销售订单");
                    _OrderType.Rows.Add("DG", "客户订金");
                    _OrderType.Rows.Add("DP", "采购订金");
                    _OrderType.Rows.Add("RP", "售后服务");
                    _OrderType.Rows.Add("MR", "会员储值");
                    _OrderType.Rows.Add("PS", "店铺收银");
                    _OrderType.Rows.Add("EX", "积分兑换");
                    _OrderType.Rows.Add("GZ", "员工工资");
                }
                return _OrderType;
            }
        }

        /// <summary>
        /// 盘点类型 2013-8-5
        /// </summary>
        public DataTable PdType
        {
            get
            {
                if (_PdType == null)
                {
                    // Besides an ID and a name, each row carries a Remark that describes its
                    // effect on stock.
                    _PdType = new DataTable();
                    _PdType.Columns.Add("PdTypeID", typeof(string));
                    _PdType.Columns.Add("PdTypeName", typeof(string));
                    _PdType.Columns.Add("Remark", typeof(string));
                    _PdType.Rows.Add("AllCheck", "全盘", "所有商品一次盘完，更新整个库存。");
                    _PdType.Rows.Add("PartCheck", "抽盘", "部分盘点，只影响盘到的商品库存。");
                }
                return _PdType;
            }
        }

        /// <summary>
        /// 账户类型 2013-8-5
        /// </summary>
        public DataTable MyAccountType
        {
            get
            {
                if (_MyAccountType == null)
                {
                    // The account type IDs are "Bank" and "Cash", each with a display name and a
                    // remark giving examples.
                    _MyAccountType = new DataTable();
                    _MyAccountType.Columns.Add("AccountTypeID", typeof(string));
                    _MyAccountType.Columns.Add("AccountTypeName", typeof(string));
                    _MyAccountType.Columns.Add("Remark", typeof(string));
                    _MyAccountType.Rows.Add("Bank", "银行账户", "如：公司开户行、银行资金");
                    _MyAccountType.Rows.Add("Cash", "现金账户", "如：现金保险柜、柜台现金");
                }
                return _MyAccountType;
            }
        }

        /// <summary>
        /// 是否列表Y或N 2013-8-14
        /// </summary>
        public DataTable IsOrNot
        {
            get
            {
                if (_IsOrNot == null)
                {
                    // The Y and N codes are the same flag values that AppFlag uses for approved
                    // and not approved.
                    _IsOrNot = new DataTable();
                    _IsOrNot.Columns.Add("IsOrNot", typeof(string));
                    _IsOrNot.Columns.Add("IsOrNotName", typeof(string));
                    _IsOrNot.Rows.Add("Y", "是");
                    _IsOrNot.Rows.Add("N", "否");
                }
                return _IsOrNot;
            }
        }

        /// <summary>
        /// 通用的数据字典类型，比如费用、部门等 2013-8-15
        /// </summary>
        public DataTable CommonDataDictType
        {
            get
            {
                if (_CommonDataDictType == null)
                {
                    // The DataType codes are "CostObj" and "Dept".
                    _CommonDataDictType = new DataTable();
                    _CommonDataDictType.Columns.Add("DataType", typeof(string));
                    _CommonDataDictType.Columns.Add("TypeName", typeof(string));
                    _CommonDataDictType.Rows.Add("CostObj", "费用项目");
                    _CommonDataDictType.Rows.Add("Dept", "员工部门");
                }
                return _CommonDataDictType;
            }
        }

        /// <summary>
        /// 日志操作类型：未知、修改、删除、新增、登录、退出
        /// </summary>
        public DataTable LogType
        {
            get
            {
                if (_LogType == null)
                {
                    // TypeID holds English codes and TypeName holds the matching display text.
                    _LogType = new DataTable();
                    _LogType.Columns.Add("TypeID", typeof(string));
                    _LogType.Columns.Add("TypeName", typeof(string));
                    _LogType.Rows.Add("None", "未知");
                    _LogType.Rows.Add("Modify", "修改");
                    _LogType.Rows.Add("Delete", "删除");
                    _LogType.Rows.Add("AddNew", "新增");
                    _LogType.Rows.Add("Login", "登录");
                    _LogType.Rows.Add("Exit", "退出");
                }
                return _LogType;
            }
        }

        /// <summary>
        /// 往来单位级别
        /// </summary>
        public DataTable TraderGrade
        {
            get
            {
                if (_TraderGrade == null)
                {
                    // The VIP row uses the literal value 1 as its GradeValue, while the other rows
                    // take their values from TraderGradeOptions. TraderType links each grade to a
                    // CustomerAttributes code.
                    _TraderGrade = new DataTable();
                    _TraderGrade.Columns.Add("GradeName", typeof(string));
                    _TraderGrade.Columns.Add("GradeValue", typeof(Int32));
                    _TraderGrade.Columns.Add("TraderType", typeof(string));
                    _TraderGrade.Rows.Add("VIP/会员", 1, "VIP");
                    _TraderGrade.Rows.Add("零售客户", (int)TraderGradeOptions.零售商, "CUS");
                    _TraderGrade.Rows.Add("批发客户", (int)TraderGradeOptions.代理商, "CUS");
                }
                return _TraderGrade;
            }
        }
        #endregion

        #region 缓存数据修改

        /// <summary>
        /// 更新缓存表中的某一行
        /// </summary>
        /// <param name="newlyRow">用于更新的新行</param>
        /// <param name="type">更新类型</param>
        /// <param name="tableName">表名</param>
        /// <param name="keyField">主键字段</param>
        public void UpdateCacheRow(System.Data.DataRow newlyRow, UpdateType type, string tableName, string keyField)
        {
            //新增的时候
            if (type == UpdateType.AddNew)
            {
                // The new row takes its schema from the cache table, and ReplaceDataRowChanges
                // then copies values into it from the saved row.
                DataTable dtCache = GetCacheTableData(tableName);
                if (dtCache != null)
                {
                    DataRow drNew = dtCache.NewRow();
                    DataConverter.ReplaceDataRowChanges(newlyRow, drNew);
                    // The trader type is derived from TraderGrade only when the source row's own
                    // table is tb_Trader (the tableName argument is not used for this test), the
                    // cache has a TraderType column and the copied value is empty. Grade 1024
                    // gives SPL; 2048, 零售商, 代理商 or 经销商 gives CUS; any other grade gives VIP.
                    if (newlyRow.Table.TableName == "tb_Trader" && drNew.Table.Columns.Contains("TraderType") && ConvertEx.ToString(drNew["TraderType"]) == "")
                    {
                        if (ConvertEx.ToInt(newlyRow["TraderGrade"]) == 1024) drNew["TraderType"] = "SPL";
                        else if (ConvertEx.ToInt(newlyRow["TraderGrade"]) == 2048 || ConvertEx.ToInt(newlyRow["TraderGrade"]) == (int)TraderGradeOptions.零售商 || ConvertEx.ToInt(newlyRow["TraderGrade"]) == (int)TraderGradeOptions.代理商 || ConvertEx.ToInt(newlyRow["TraderGrade"]) == (int)TraderGradeOptions.经销商)
                            drNew["TraderType"] = "CUS";
                        else drNew["TraderType"] = "VIP";
                    }
                    //往来单位联系人和电话可能取的EnglishName和Mobile
                    if (newlyRow.Table.TableName == "tb_Trader")
                    {
                        // ContactPerson takes EnglishName, and is set to null when that is empty.
                        // Tel takes Mobile, falling back to Tel when Mobile is empty; for example,
                        // Mobile "" with Tel "123" stores "123".
                        if (string.IsNullOrEmpty(newlyRow["EnglishName"].ToString()))
                        {
                            drNew["ContactPerson"] = null;
                        }
                        else drNew["ContactPerson"] = newlyRow["EnglishName"];

                        if (string.IsNullOrEmpty(newlyRow["Mobile"].ToString()))
                        {
                            drNew["Tel"] = newlyRow["Tel"];
                        }
                        else drNew["Tel"] = newlyRow["Mobile"];
                    }
                    // AcceptChanges is not called, so the added row keeps its Added state.
                    dtCache.Rows.Add(drNew);
                }
            }
            //修改的时候
            else if (type == UpdateType.Modify)
            {
                DataTable dtCache = GetCacheTableData(tableName);
                if (dtCache != null)
                {
                    string keyFieldValue = ConvertEx.ToString(newlyRow[keyField]);
                    // Quotes in the key are doubled so the value stays one literal in the Select
                    // expression; for example, key O'Neil with keyField Code gives Code='O''Neil'.
                    // A null key becomes an empty string.
                    DataRow[] rows = dtCache.Select(keyField + "='" + (keyFieldValue ?? string.Empty).Replace("'", "''") + "'");
                    //更新数据
                    if (rows.Length > 0)
                    {
                        // Only the first matching row is updated. When nothing matches, the cache
                        // is left unchanged and no row is added.
                        DataConverter.ReplaceDataRowChanges(newlyRow, rows[0]);
                        //往来单位联系人和电话可能取的EnglishName和Mobile
                        if (newlyRow.Table.TableName == "tb_Trader")
                        {
                            // Uses the same contact and phone mapping as the add branch.
                            if (string.IsNullOrEmpty(newlyRow["EnglishName"].ToString()))
                            {
                                rows[0]["ContactPerson"] = null;
                            }
                            else rows[0]["ContactPerson"] = newlyRow["EnglishName"];

                            if (string.IsNullOrEmpty(newlyRow["Mobile"].ToString()))
                            {
                                rows[0]["Tel"] = newlyRow["Tel"];
                            }
                            else rows[0]["Tel"] = newlyRow["Mobile"];
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 删除缓存表中的某一行，
        /// 暂时只用于GoodsID和ServiceID等整个缓存表删除的情况，一般的缓存表都是手工刷新的，经常手工刷新表不能更新
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="keyField">主键字段</param>
        /// <param name="key">主键值</param>
        public void DeleteCacheRow(string tableName,string keyField,string key)
        {
            //对于商品类的比较特殊，包括商品档案和服务项目，
            if (tableName == tb_Goods.__TableName)
            {
                //商品档案
                DataTable dtCache = GetCacheTableData(tb_Goods.__TableName);
                if (dtCache != null)
                {
                    // The goods branch ignores keyField. It tries the same key against GoodsID
                    // here and ServiceID below, so one call removes the row from whichever table
                    // holds it. A null key becomes an empty string, giving GoodsID=''.
                    string filter = "GoodsID='" + (key ?? string.Empty).Replace("'", "''") + "'";
                    DataRow[] rows = dtCache.Select(filter);
                    // Rows.Remove drops the row outright rather than marking it deleted, and only
                    // the first match is removed.
                    if (rows.Length > 0) dtCache.Rows.Remove(rows[0]);
                    // Commits the removal so the table carries no pending changes.
                    dtCache.AcceptChanges();
                }

                //服务项目
                dtCache = GetCacheTableData("Service");
                if (dtCache != null)
                {
                    string filter = "ServiceID='" + (key ?? string.Empty).Replace("'", "''") + "'";
                    DataRow[] rows = dtCache.Select(filter);
                    if (rows.Length > 0) dtCache.Rows.Remove(rows[0]);
                    dtCache.AcceptChanges();
                }

            }
            else
            {
                DataTable dtCache = GetCacheTableData(tableName);
                if (dtCache != null)
                {
                    // Uses the same quote doubling as the Modify branch. Only the first matching
                    // row is removed.
                    DataRow[] rows = dtCache.Select(keyField + "='" + (key ?? string.Empty).Replace("'", "''") + "'");
                    if (rows.Length > 0) dtCache.Rows.Remove(rows[0]);
                    dtCache.AcceptChanges();
                }
            }
        }
        #endregion
    }
}
