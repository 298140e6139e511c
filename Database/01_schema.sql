-- Schema: every table the program reads or writes (SQL Server types). Column names equal the
-- constants of the ORM model classes in Models/Models.cs.

CREATE TABLE tb_Business (
    OrderID nvarchar(20) PRIMARY KEY,
    ConnectedID nvarchar(20),
    TraderID nvarchar(20),
    WarehouseID nvarchar(20),
    PersonID nvarchar(20),
    HappenDay datetime,
    Qty decimal(18,2),
    Amount decimal(18,2),
    Payment decimal(18,2),
    Balance decimal(18,2),
    Remark nvarchar(200),
    AppFlag nvarchar(1),
    AppUser nvarchar(20),
    AppDate datetime,
    CreatedBy nvarchar(20),
    CreationDate datetime,
    LastUpdatedBy nvarchar(20),
    LastUpdateDate datetime,
    VerNo nvarchar(2),
    IsAddStock int
)
GO

CREATE TABLE tb_BusinessDetail (
    isid int IDENTITY(1,1) PRIMARY KEY,
    OrderID nvarchar(20),
    Queue int,
    GoodsID nvarchar(20),
    Qty decimal(18,2),
    Price decimal(18,2),
    Amount decimal(18,2),
    Remark nvarchar(200),
    ShipDay datetime
)
GO

CREATE TABLE tb_BusinessDetail_Package (
    isid int IDENTITY(1,1) PRIMARY KEY,
    OrderID nvarchar(20),
    Queue int,
    GoodsID nvarchar(20),
    Qty decimal(18,2),
    Price decimal(18,2),
    Amount decimal(18,2),
    Remark nvarchar(200),
    ShipDay datetime
)
GO

CREATE TABLE tb_Account (
    OrderID nvarchar(20) PRIMARY KEY,
    ConnectedID nvarchar(20),
    TraderID nvarchar(20),
    HappenDay datetime,
    Amount decimal(18,2),
    PersonID nvarchar(20),
    Remark nvarchar(200),
    AppFlag nvarchar(1),
    AppUser nvarchar(20),
    AppDate datetime,
    CreatedBy nvarchar(20),
    CreationDate datetime,
    LastUpdatedBy nvarchar(20),
    LastUpdateDate datetime,
    IsAddMoney int
)
GO

CREATE TABLE tb_AccountDetail (
    isid int IDENTITY(1,1) PRIMARY KEY,
    OrderID nvarchar(20),
    Queue int,
    GoodsID nvarchar(20),
    PayType nvarchar(20),
    Account nvarchar(20),
    Amount decimal(18,2),
    Integral int,
    Remark nvarchar(200)
)
GO

CREATE TABLE tb_AttachFile (
    isid int IDENTITY(1,1) PRIMARY KEY,
    DocID nvarchar(20),
    FileTitle nvarchar(100),
    FileName nvarchar(260),
    FileType nvarchar(20),
    FileSize int,
    FileBody varbinary(max),
    CreatedBy nvarchar(20),
    CreationDate datetime
)
GO

CREATE TABLE tb_Goods (
    GoodsID nvarchar(20) PRIMARY KEY,
    GoodsName nvarchar(100),
    Specifications nvarchar(100),
    Brand nvarchar(50),
    Color nvarchar(50),
    Unit nvarchar(20),
    CategoryId nvarchar(20),
    Barcode nvarchar(50),
    Supplier nvarchar(20),
    PurchasePrice decimal(18,2),
    TagPrice decimal(18,2),
    WholeSalePrice decimal(18,2),
    AgentPrice decimal(18,2),
    MemberPrice decimal(18,2),
    StockDownWarning decimal(18,2),
    PinYin nvarchar(50),
    IsExchange nvarchar(1),
    InUse nvarchar(1),
    AttributeCodes nvarchar(50),
    Remark nvarchar(200),
    PhotoImg varbinary(max),
    CreatedBy nvarchar(20),
    CreationDate datetime,
    LastUpdatedBy nvarchar(20),
    LastUpdateDate datetime
)
GO

CREATE TABLE tb_GoodsCategory (
    CategoryID nvarchar(20) PRIMARY KEY,
    CategoryName nvarchar(50),
    ParentId nvarchar(20)
)
GO

CREATE TABLE tb_Service (
    ServiceID nvarchar(20) PRIMARY KEY,
    ServiceName nvarchar(100),
    Description nvarchar(200),
    TagPrice decimal(18,2),
    MemberPrice decimal(18,2),
    Unit nvarchar(20),
    PinYin nvarchar(50),
    Barcode nvarchar(50),
    InUse nvarchar(1),
    Remark nvarchar(200),
    CreationDate datetime
)
GO

CREATE TABLE tb_Trader (
    TraderID nvarchar(20) PRIMARY KEY,
    TraderName nvarchar(100),
    EnglishName nvarchar(100),
    TraderGrade int,
    TraderType nvarchar(10),
    Discount decimal(18,2),
    Integral int,
    Balance decimal(18,2),
    TradeAmount decimal(18,2),
    TradeTimes int,
    History_Integral int,
    History_Balance decimal(18,2),
    History_BalanceDate datetime,
    IntroducePerson nvarchar(20),
    Sex nvarchar(2),
    Birthday datetime,
    JoinIn datetime,
    Mobile nvarchar(50),
    Tel nvarchar(50),
    Fax nvarchar(50),
    QQ nvarchar(50),
    Email nvarchar(100),
    WebAddress nvarchar(100),
    PostalCode nvarchar(20),
    Address nvarchar(200),
    Region nvarchar(50),
    City nvarchar(50),
    IDCard nvarchar(30),
    Bank nvarchar(100),
    BankAccount nvarchar(50),
    BankAddress nvarchar(200),
    Remark nvarchar(200),
    InUse nvarchar(1),
    PhotoImg varbinary(max),
    CreationDate datetime
)
GO

CREATE TABLE tb_Person (
    PersonID nvarchar(20) PRIMARY KEY,
    PersonName nvarchar(50),
    EnglishName nvarchar(100),
    Department nvarchar(50),
    Sex nvarchar(2),
    MaritalStatus nvarchar(10),
    Birthday datetime,
    JoinIn datetime,
    Mobile nvarchar(50),
    Tel nvarchar(50),
    QQ nvarchar(50),
    Email nvarchar(100),
    Region nvarchar(50),
    City nvarchar(50),
    IDCard nvarchar(30),
    Address nvarchar(200),
    Bank nvarchar(100),
    BankAccount nvarchar(50),
    BankAddress nvarchar(200),
    Remark nvarchar(200),
    InUse nvarchar(1),
    PhotoImg varbinary(max)
)
GO

CREATE TABLE tb_Warehouse (
    WarehouseID nvarchar(20) PRIMARY KEY,
    WarehouseName nvarchar(50),
    Phone nvarchar(50),
    Address nvarchar(200),
    Remark nvarchar(200),
    InUse nvarchar(1),
    IsAllowNegative nvarchar(1)
)
GO

CREATE TABLE tb_MyAccount (
    AccountID nvarchar(20) PRIMARY KEY,
    AccountName nvarchar(50),
    AccountType nvarchar(10),
    Balance decimal(18,2),
    TradeTimes int,
    History_Balance decimal(18,2),
    History_BalanceDate datetime,
    History_TradeTimes int,
    IsAllowNegative nvarchar(1),
    IsSystem nvarchar(1),
    InUse nvarchar(1),
    Remark nvarchar(200),
    CreationDate datetime
)
GO

CREATE TABLE tb_PayType (
    PayTypeID nvarchar(20) PRIMARY KEY,
    PayTypeName nvarchar(50),
    AccountID nvarchar(20),
    IsSystem nvarchar(1),
    InUse nvarchar(1),
    Sort int,
    Remark nvarchar(200)
)
GO

CREATE TABLE tb_Log (
    isid int IDENTITY(1,1) PRIMARY KEY,
    GUID32 nvarchar(32),
    OPType nvarchar(10),
    IsMaster nvarchar(1),
    FormName nvarchar(50),
    TableName nvarchar(50),
    KeyFieldName nvarchar(50),
    KeyFieldValue nvarchar(50),
    Remark nvarchar(4000),
    LogUser nvarchar(20),
    LogDate datetime
)
GO

CREATE TABLE tb_SystemOptions (
    OptionID nvarchar(50) PRIMARY KEY,
    EditValue nvarchar(200),
    OptionName nvarchar(100)
)
GO

CREATE TABLE tb_BusinessTables (
    Header nvarchar(2) PRIMARY KEY,
    BusinessName nvarchar(50),
    TableName nvarchar(50),
    FormName nvarchar(50),
    IsAddStock int,
    IsAddMoney int,
    Sort int
)
GO

CREATE TABLE tb_MyAuthorityItem (
    AuthorityValue int PRIMARY KEY,
    AuthorityName nvarchar(50)
)
GO

CREATE TABLE tb_MyFormTagName (
    isid int IDENTITY(1,1) PRIMARY KEY,
    MenuName nvarchar(50),
    TagValue int,
    TagName nvarchar(50)
)
GO

CREATE TABLE tb_MyModules (
    ModuleID int PRIMARY KEY,
    ModuleName nvarchar(50),
    ModuleFile nvarchar(100),
    Sort int,
    InUse nvarchar(1)
)
GO

CREATE TABLE tb_DocNo (
    DocHeader nvarchar(4),
    Period nvarchar(8),
    LastNo int,
    PRIMARY KEY (DocHeader, Period)
)
GO

CREATE TABLE tb_sys_TableFieldCaption (
    isid int IDENTITY(1,1) PRIMARY KEY,
    TableName nvarchar(50),
    FieldName nvarchar(50),
    FieldCaption nvarchar(50),
    FieldType nvarchar(20),
    IsDisplay nvarchar(1)
)
GO

CREATE TABLE tb_MyUser (
    UserID nvarchar(20) PRIMARY KEY,
    UserName nvarchar(50),
    Password nvarchar(100),
    PersonID nvarchar(20),
    FlagAdmin nvarchar(1),
    Email nvarchar(100),
    Discount decimal(18,2),
    HasCostPriceAuthority int,
    Warehouses nvarchar(200)
)
GO

CREATE TABLE tb_MyUserRole (
    isid int IDENTITY(1,1) PRIMARY KEY,
    UserID nvarchar(20),
    AuthorityID nvarchar(50),
    ModuleID int,
    Authorities int
)
GO
