// ORM model classes: one class per table. Each public const string other than __TableName and
// __KeyName is a real column of the table; its value equals its name.
namespace Models
{
    /// <summary>单据主表(进销存)</summary>
    public class tb_Business
    {
        /// <summary>
        /// The table this class maps to; here it matches the class name, but TUser and TUserRole
        /// below show that this does not hold in general.
        /// </summary>
        public const string __TableName = "tb_Business";
        /// <summary>
        /// Names the key column; it holds the same string as the OrderID constant, so either can be
        /// used to address the key.
        /// </summary>
        public const string __KeyName = "OrderID";

        public const string OrderID = "OrderID";
        /// <summary>
        /// The key stays OrderID; this is a separate, ordinary column.
        /// </summary>
        public const string ConnectedID = "ConnectedID";
        public const string TraderID = "TraderID";
        public const string WarehouseID = "WarehouseID";
        public const string PersonID = "PersonID";
        public const string HappenDay = "HappenDay";
        public const string Qty = "Qty";
        public const string Amount = "Amount";
        public const string Payment = "Payment";
        public const string Balance = "Balance";
        public const string Remark = "Remark";
        public const string AppFlag = "AppFlag";
        public const string AppUser = "AppUser";
        public const string AppDate = "AppDate";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
        public const string LastUpdatedBy = "LastUpdatedBy";
        public const string LastUpdateDate = "LastUpdateDate";
        /// <summary>
        /// Of the classes here, only tb_Business has a VerNo column.
        /// </summary>
        public const string VerNo = "VerNo";
        /// <summary>
        /// The same column name also appears in tb_BusinessTables.
        /// </summary>
        public const string IsAddStock = "IsAddStock";
    }

    /// <summary>单据明细(进销存)</summary>
    public class tb_BusinessDetail
    {
        /// <summary>
        /// Detail tables key on isid rather than OrderID, so OrderID here is an ordinary column and
        /// is not the row's key.
        /// </summary>
        public const string __TableName = "tb_BusinessDetail";
        public const string __KeyName = "isid";

        public const string isid = "isid";
        /// <summary>
        /// Same column name as tb_Business's key column.
        /// </summary>
        public const string OrderID = "OrderID";
        /// <summary>
        /// Queue appears in every detail table here (business, package and account details).
        /// </summary>
        public const string Queue = "Queue";
        public const string GoodsID = "GoodsID";
        public const string Qty = "Qty";
        public const string Price = "Price";
        public const string Amount = "Amount";
        public const string Remark = "Remark";
        public const string ShipDay = "ShipDay";
    }

    /// <summary>组装拆卸明细</summary>
    public class tb_BusinessDetail_Package
    {
        /// <summary>
        /// Declares exactly the same column set as tb_BusinessDetail, with only the table name
        /// different. The two classes do not share a base, so a column added to one must be added
        /// to the other by hand.
        /// </summary>
        public const string __TableName = "tb_BusinessDetail_Package";
        public const string __KeyName = "isid";

        public const string isid = "isid";
        public const string OrderID = "OrderID";
        public const string Queue = "Queue";
        public const string GoodsID = "GoodsID";
        public const string Qty = "Qty";
        public const string Price = "Price";
        public const string Amount = "Amount";
        public const string Remark = "Remark";
        public const string ShipDay = "ShipDay";
    }

    /// <summary>财务单据主表</summary>
    public class tb_Account
    {
        public const string __TableName = "tb_Account";
        /// <summary>
        /// Same key column name as tb_Business, but this key belongs to a different table.
        /// </summary>
        public const string __KeyName = "OrderID";

        public const string OrderID = "OrderID";
        public const string ConnectedID = "ConnectedID";
        public const string TraderID = "TraderID";
        public const string HappenDay = "HappenDay";
        public const string Amount = "Amount";
        public const string PersonID = "PersonID";
        public const string Remark = "Remark";
        public const string AppFlag = "AppFlag";
        public const string AppUser = "AppUser";
        public const string AppDate = "AppDate";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
        public const string LastUpdatedBy = "LastUpdatedBy";
        public const string LastUpdateDate = "LastUpdateDate";
        /// <summary>
        /// Counterpart of tb_Business.IsAddStock; tb_BusinessTables carries both names as columns.
        /// </summary>
        public const string IsAddMoney = "IsAddMoney";
    }

    /// <summary>财务单据明细</summary>
    public class tb_AccountDetail
    {
        /// <summary>
        /// Keyed on isid like the other detail tables; OrderID is again an ordinary column.
        /// </summary>
        public const string __TableName = "tb_AccountDetail";
        public const string __KeyName = "isid";

        public const string isid = "isid";
        public const string OrderID = "OrderID";
        public const string Queue = "Queue";
        /// <summary>
        /// Account detail rows carry GoodsID as well as payment fields.
        /// </summary>
        public const string GoodsID = "GoodsID";
        public const string PayType = "PayType";
        public const string Account = "Account";
        public const string Amount = "Amount";
        /// <summary>
        /// Same column name as tb_Trader.Integral, in a different table.
        /// </summary>
        public const string Integral = "Integral";
        public const string Remark = "Remark";
    }

    /// <summary>附件</summary>
    public class tb_AttachFile
    {
        /// <summary>
        /// Keyed on isid; rows are grouped by DocID rather than by an OrderID column.
        /// </summary>
        public const string __TableName = "tb_AttachFile";
        public const string __KeyName = "isid";

        public const string isid = "isid";
        public const string DocID = "DocID";
        public const string FileTitle = "FileTitle";
        public const string FileName = "FileName";
        public const string FileType = "FileType";
        public const string FileSize = "FileSize";
        /// <summary>
        /// Column name only: the constant holds the string "FileBody", not file content.
        /// </summary>
        public const string FileBody = "FileBody";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
    }

    /// <summary>商品及服务项目</summary>
    public class tb_Goods
    {
        /// <summary>
        /// The key column name matches tb_BusinessDetail.GoodsID and tb_AccountDetail.GoodsID.
        /// </summary>
        public const string __TableName = "tb_Goods";
        public const string __KeyName = "GoodsID";

        public const string GoodsID = "GoodsID";
        public const string GoodsName = "GoodsName";
        public const string Specifications = "Specifications";
        public const string Brand = "Brand";
        public const string Color = "Color";
        public const string Unit = "Unit";
        /// <summary>
        /// Spelled with a lowercase d, while tb_GoodsCategory's key is CategoryID. These are
        /// different strings, so use each class's own constant and do not reuse one for the other.
        /// </summary>
        public const string CategoryId = "CategoryId";
        public const string Barcode = "Barcode";
        public const string Supplier = "Supplier";
        public const string PurchasePrice = "PurchasePrice";
        public const string TagPrice = "TagPrice";
        public const string WholeSalePrice = "WholeSalePrice";
        public const string AgentPrice = "AgentPrice";
        /// <summary>
        /// tb_Service has a MemberPrice column too; the two classes declare it separately.
        /// </summary>
        public const string MemberPrice = "MemberPrice";
        public const string StockDownWarning = "StockDownWarning";
        public const string PinYin = "PinYin";
        public const string IsExchange = "IsExchange";
        public const string InUse = "InUse";
        public const string AttributeCodes = "AttributeCodes";
        public const string Remark = "Remark";
        public const string PhotoImg = "PhotoImg";
        public const string CreatedBy = "CreatedBy";
        public const string CreationDate = "CreationDate";
        public const string LastUpdatedBy = "LastUpdatedBy";
        public const string LastUpdateDate = "LastUpdateDate";
    }

    /// <summary>商品类别</summary>
    public class tb_GoodsCategory
    {
        public const string __TableName = "tb_GoodsCategory";
        /// <summary>
        /// The key ends in uppercase ID, unlike tb_Goods.CategoryId and ParentId below.
        /// </summary>
        public const string __KeyName = "CategoryID";

        public const string CategoryID = "CategoryID";
        public const string CategoryName = "CategoryName";
        /// <summary>
        /// Lowercase d, like tb_Goods.CategoryId.
        /// </summary>
        public const string ParentId = "ParentId";
    }

    /// <summary>服务项目</summary>
    public class tb_Service
    {
        public const string __TableName = "tb_Service";
        /// <summary>
        /// Keyed on ServiceID; this table has no GoodsID column.
        /// </summary>
        public const string __KeyName = "ServiceID";

        public const string ServiceID = "ServiceID";
        public const string ServiceName = "ServiceName";
        public const string Description = "Description";
        public const string TagPrice = "TagPrice";
        public const string MemberPrice = "MemberPrice";
        public const string Unit = "Unit";
        public const string PinYin = "PinYin";
        public const string Barcode = "Barcode";
        public const string InUse = "InUse";
        public const string Remark = "Remark";
        public const string CreationDate = "CreationDate";
    }

    /// <summary>客户/会员/供应商</summary>
    public class tb_Trader
    {
        public const string __TableName = "tb_Trader";
        /// <summary>
        /// The key column name matches the TraderID column in tb_Business and tb_Account.
        /// </summary>
        public const string __KeyName = "TraderID";

        public const string TraderID = "TraderID";
        public const string TraderName = "TraderName";
        public const string EnglishName = "EnglishName";
        public const string TraderGrade = "TraderGrade";
        public const string TraderType = "TraderType";
        public const string Discount = "Discount";
        public const string Integral = "Integral";
        /// <summary>
        /// Same column name as tb_Business.Balance and tb_MyAccount.Balance, in different tables.
        /// </summary>
        public const string Balance = "Balance";
        public const string TradeAmount = "TradeAmount";
        public const string TradeTimes = "TradeTimes";
        /// <summary>
        /// The History_ prefix also appears on tb_MyAccount's columns; those constants are declared
        /// separately in each class.
        /// </summary>
        public const string History_Integral = "History_Integral";
        public const string History_Balance = "History_Balance";
        public const string History_BalanceDate = "History_BalanceDate";
        public const string IntroducePerson = "IntroducePerson";
        public const string Sex = "Sex";
        public const string Birthday = "Birthday";
        public const string JoinIn = "JoinIn";
        public const string Mobile = "Mobile";
        public const string Tel = "Tel";
        public const string Fax = "Fax";
        public const string QQ = "QQ";
        public const string Email = "Email";
        public const string WebAddress = "WebAddress";
        public const string PostalCode = "PostalCode";
        public const string Address = "Address";
        public const string Region = "Region";
        public const string City = "City";
        public const string IDCard = "IDCard";
        public const string Bank = "Bank";
        public const string BankAccount = "BankAccount";
        public const string BankAddress = "BankAddress";
        public const string Remark = "Remark";
        public const string InUse = "InUse";
        public const string PhotoImg = "PhotoImg";
        public const string CreationDate = "CreationDate";
    }

    /// <summary>员工</summary>
    public class tb_Person
    {
        public const string __TableName = "tb_Person";
        /// <summary>
        /// The key column name matches PersonID in tb_Business, tb_Account and TUser.
        /// </summary>
        public const string __KeyName = "PersonID";

        public const string PersonID = "PersonID";
        public const string PersonName = "PersonName";
        public const string EnglishName = "EnglishName";
        public const string Department = "Department";
        public const string Sex = "Sex";
        public const string MaritalStatus = "MaritalStatus";
        public const string Birthday = "Birthday";
        public const string JoinIn = "JoinIn";
        public const string Mobile = "Mobile";
        public const string Tel = "Tel";
        public const string QQ = "QQ";
        public const string Email = "Email";
        public const string Region = "Region";
        public const string City = "City";
        public const string IDCard = "IDCard";
        public const string Address = "Address";
        public const string Bank = "Bank";
        public const string BankAccount = "BankAccount";
        public const string BankAddress = "BankAddress";
        public const string Remark = "Remark";
        public const string InUse = "InUse";
        public const string PhotoImg = "PhotoImg";
    }

    /// <summary>仓库</summary>
    public class tb_Warehouse
    {
        public const string __TableName = "tb_Warehouse";
        /// <summary>
        /// The key column name matches tb_Business.WarehouseID.
        /// </summary>
        public const string __KeyName = "WarehouseID";

        public const string WarehouseID = "WarehouseID";
        public const string WarehouseName = "WarehouseName";
        public const string Phone = "Phone";
        public const string Address = "Address";
        public const string Remark = "Remark";
        public const string InUse = "InUse";
        /// <summary>
        /// tb_MyAccount also declares IsAllowNegative.
        /// </summary>
        public const string IsAllowNegative = "IsAllowNegative";
    }

    /// <summary>资金帐户</summary>
    public class tb_MyAccount
    {
        public const string __TableName = "tb_MyAccount";
        /// <summary>
        /// The key column name matches tb_PayType.AccountID.
        /// </summary>
        public const string __KeyName = "AccountID";

        public const string AccountID = "AccountID";
        public const string AccountName = "AccountName";
        public const string AccountType = "AccountType";
        public const string Balance = "Balance";
        public const string TradeTimes = "TradeTimes";
        public const string History_Balance = "History_Balance";
        public const string History_BalanceDate = "History_BalanceDate";
        public const string History_TradeTimes = "History_TradeTimes";
        public const string IsAllowNegative = "IsAllowNegative";
        public const string IsSystem = "IsSystem";
        public const string InUse = "InUse";
        public const string Remark = "Remark";
        public const string CreationDate = "CreationDate";
    }

    /// <summary>付款方式</summary>
    public class tb_PayType
    {
        public const string __TableName = "tb_PayType";
        public const string __KeyName = "PayTypeID";

        public const string PayTypeID = "PayTypeID";
        public const string PayTypeName = "PayTypeName";
        /// <summary>
        /// Ordinary column here; the same name is the key of tb_MyAccount.
        /// </summary>
        public const string AccountID = "AccountID";
        public const string IsSystem = "IsSystem";
        public const string InUse = "InUse";
        /// <summary>
        /// Sort also appears in tb_BusinessTables and tb_MyModules.
        /// </summary>
        public const string Sort = "Sort";
        public const string Remark = "Remark";
    }

    /// <summary>数据日志</summary>
    public class tb_Log
    {
        public const string __TableName = "tb_Log";
        /// <summary>
        /// Keyed on isid, so a log row is addressed by isid and not by GUID32.
        /// </summary>
        public const string __KeyName = "isid";

        public const string isid = "isid";
        public const string GUID32 = "GUID32";
        public const string OPType = "OPType";
        public const string IsMaster = "IsMaster";
        public const string FormName = "FormName";
        /// <summary>
        /// Holds the column name "TableName", not "tb_Log"; use __TableName to get the table
        /// itself. The same applies to tb_BusinessTables and tb_sys_TableFieldCaption.
        /// </summary>
        public const string TableName = "TableName";
        public const string KeyFieldName = "KeyFieldName";
        /// <summary>
        /// Column name only; any value stored there comes from the row, not from this constant.
        /// </summary>
        public const string KeyFieldValue = "KeyFieldValue";
        public const string Remark = "Remark";
        public const string LogUser = "LogUser";
        public const string LogDate = "LogDate";
    }

    /// <summary>系统参数</summary>
    public class tb_SystemOptions
    {
        public const string __TableName = "tb_SystemOptions";
        /// <summary>
        /// Keyed on OptionID, so the key column is OptionID and not OptionName.
        /// </summary>
        public const string __KeyName = "OptionID";

        public const string OptionID = "OptionID";
        public const string EditValue = "EditValue";
        public const string OptionName = "OptionName";
    }

    /// <summary>进销存业务类别</summary>
    public class tb_BusinessTables
    {
        public const string __TableName = "tb_BusinessTables";
        /// <summary>
        /// Keyed on Header rather than on an ID column.
        /// </summary>
        public const string __KeyName = "Header";

        public const string Header = "Header";
        public const string BusinessName = "BusinessName";
        /// <summary>
        /// Column name "TableName", distinct from this class's __TableName "tb_BusinessTables".
        /// </summary>
        public const string TableName = "TableName";
        public const string FormName = "FormName";
        public const string IsAddStock = "IsAddStock";
        public const string IsAddMoney = "IsAddMoney";
        public const string Sort = "Sort";
    }

    /// <summary>权限项目</summary>
    public class tb_MyAuthorityItem
    {
        public const string __TableName = "tb_MyAuthorityItem";
        /// <summary>
        /// The key is AuthorityValue; AuthorityName is an ordinary column.
        /// </summary>
        public const string __KeyName = "AuthorityValue";

        public const string AuthorityValue = "AuthorityValue";
        public const string AuthorityName = "AuthorityName";
    }

    /// <summary>菜单权限项目的自定义名称</summary>
    public class tb_MyFormTagName
    {
        public const string __TableName = "tb_MyFormTagName";
        /// <summary>
        /// Keyed on isid; MenuName and TagValue are ordinary columns alongside it.
        /// </summary>
        public const string __KeyName = "isid";

        public const string isid = "isid";
        public const string MenuName = "MenuName";
        public const string TagValue = "TagValue";
        public const string TagName = "TagName";
    }

    /// <summary>系统模块</summary>
    public class tb_MyModules
    {
        public const string __TableName = "tb_MyModules";
        /// <summary>
        /// Keyed on ModuleID; this name is also a column of TUserRole.
        /// </summary>
        public const string __KeyName = "ModuleID";

        public const string ModuleID = "ModuleID";
        public const string ModuleName = "ModuleName";
        public const string ModuleFile = "ModuleFile";
        public const string Sort = "Sort";
        public const string InUse = "InUse";
    }

    /// <summary>单据号码</summary>
    public class tb_DocNo
    {
        public const string __TableName = "tb_DocNo";
        /// <summary>
        /// Keyed on DocHeader; Period and LastNo are ordinary columns on that row.
        /// </summary>
        public const string __KeyName = "DocHeader";

        public const string DocHeader = "DocHeader";
        public const string Period = "Period";
        public const string LastNo = "LastNo";
    }

    /// <summary>表字段标题(字段选择器)</summary>
    public class tb_sys_TableFieldCaption
    {
        public const string __TableName = "tb_sys_TableFieldCaption";
        /// <summary>
        /// Keyed on isid; TableName and FieldName are ordinary columns here.
        /// </summary>
        public const string __KeyName = "isid";

        public const string isid = "isid";
        /// <summary>
        /// Column name "TableName", not this table's own name.
        /// </summary>
        public const string TableName = "TableName";
        public const string FieldName = "FieldName";
        public const string FieldCaption = "FieldCaption";
        public const string FieldType = "FieldType";
        public const string IsDisplay = "IsDisplay";
    }

    /// <summary>用户</summary>
    public class TUser
    {
        /// <summary>
        /// The class name and the table name differ here (TUser versus tb_MyUser), so SQL must be
        /// built from __TableName and never from the class name.
        /// </summary>
        public const string __TableName = "tb_MyUser";
        public const string __KeyName = "UserID";

        public const string UserID = "UserID";
        public const string UserName = "UserName";
        public const string Password = "Password";
        public const string PersonID = "PersonID";
        public const string FlagAdmin = "FlagAdmin";
        public const string Email = "Email";
        /// <summary>
        /// Same column name as tb_Trader.Discount, in a different table.
        /// </summary>
        public const string Discount = "Discount";
        public const string HasCostPriceAuthority = "HasCostPriceAuthority";
        public const string Warehouses = "Warehouses";
    }

    /// <summary>用户权限</summary>
    public class TUserRole
    {
        /// <summary>
        /// The table is tb_MyUserRole, not TUserRole, for the same reason as TUser.
        /// </summary>
        public const string __TableName = "tb_MyUserRole";
        public const string __KeyName = "isid";

        public const string isid = "isid";
        public const string UserID = "UserID";
        public const string AuthorityID = "AuthorityID";
        /// <summary>
        /// Same column name as the key of tb_MyModules.
        /// </summary>
        public const string ModuleID = "ModuleID";
        public const string Authorities = "Authorities";
    }
}

// The server-side names of the same tables: the constants are inherited from Models.
namespace Server.Models
{
    /// <summary>
    /// Each class adds no members; const fields are static, so Server.Models.tb_Business.OrderID
    /// resolves to the base value "OrderID". global:: is needed because inside Server.Models a bare
    /// Models.tb_Business would bind to this namespace's own class.
    /// </summary>
    public class tb_Business : global::Models.tb_Business { }
    public class tb_BusinessDetail : global::Models.tb_BusinessDetail { }
    public class tb_Account : global::Models.tb_Account { }
    public class tb_AccountDetail : global::Models.tb_AccountDetail { }
    /// <summary>
    /// Const values are copied into each caller at compile time, so changing a base constant needs
    /// callers on both sides to be recompiled.
    /// </summary>
    public class tb_Goods : global::Models.tb_Goods { }
    public class tb_GoodsCategory : global::Models.tb_GoodsCategory { }
    public class tb_Log : global::Models.tb_Log { }
    public class tb_MyAccount : global::Models.tb_MyAccount { }
    public class tb_PayType : global::Models.tb_PayType { }
    /// <summary>
    /// Server.Models declares ten of the Models classes; a table with no class here can only be
    /// reached through the Models namespace.
    /// </summary>
    public class tb_Trader : global::Models.tb_Trader { }
}
