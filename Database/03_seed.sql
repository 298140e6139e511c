-- Seed data for a fresh start: administrator (admin / 1234), a test user, system options, modules,
-- authority items, business tables, master data, one goods and one service.

INSERT INTO tb_MyUser (UserID, UserName, Password, PersonID, FlagAdmin, Email, Discount, HasCostPriceAuthority, Warehouses) VALUES ('admin', N'系统管理员', '1234', 'P001', 'Y', '', 0, 1, 'WH01')
INSERT INTO tb_MyUser (UserID, UserName, Password, PersonID, FlagAdmin, Email, Discount, HasCostPriceAuthority, Warehouses) VALUES ('user1', N'营业员', '1234', 'P001', 'N', '', 0.8, 0, 'WH01')
GO

INSERT INTO tb_MyUserRole (UserID, AuthorityID, ModuleID, Authorities) VALUES ('user1', 'SalesModule', 2, 1151)
INSERT INTO tb_MyUserRole (UserID, AuthorityID, ModuleID, Authorities) VALUES ('user1', 'menuSalesOrder', 2, 1151)
INSERT INTO tb_MyUserRole (UserID, AuthorityID, ModuleID, Authorities) VALUES ('user1', 'menuItemStockOut', 2, 1151)
GO

INSERT INTO tb_MyAuthorityItem (AuthorityValue, AuthorityName) VALUES (1, N'新增')
INSERT INTO tb_MyAuthorityItem (AuthorityValue, AuthorityName) VALUES (2, N'修改')
INSERT INTO tb_MyAuthorityItem (AuthorityValue, AuthorityName) VALUES (4, N'删除')
INSERT INTO tb_MyAuthorityItem (AuthorityValue, AuthorityName) VALUES (8, N'审核')
INSERT INTO tb_MyAuthorityItem (AuthorityValue, AuthorityName) VALUES (16, N'反审')
INSERT INTO tb_MyAuthorityItem (AuthorityValue, AuthorityName) VALUES (32, N'打印')
INSERT INTO tb_MyAuthorityItem (AuthorityValue, AuthorityName) VALUES (64, N'导出')
INSERT INTO tb_MyAuthorityItem (AuthorityValue, AuthorityName) VALUES (1024, N'导入导出')
GO

INSERT INTO tb_MyModules (ModuleID, ModuleName, ModuleFile, Sort, InUse) VALUES (1, N'基础资料', 'DataDictionary.dll', 1, 'Y')
INSERT INTO tb_MyModules (ModuleID, ModuleName, ModuleFile, Sort, InUse) VALUES (2, N'销售管理', 'SalesModule.dll', 2, 'Y')
INSERT INTO tb_MyModules (ModuleID, ModuleName, ModuleFile, Sort, InUse) VALUES (3, N'财务管理', 'AccountModule.dll', 3, 'Y')
INSERT INTO tb_MyModules (ModuleID, ModuleName, ModuleFile, Sort, InUse) VALUES (4, N'系统管理', 'SystemModule.dll', 4, 'Y')
INSERT INTO tb_MyModules (ModuleID, ModuleName, ModuleFile, Sort, InUse) VALUES (5, N'会员管理', 'MemberModule.dll', 5, 'Y')
GO

INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('IsCheckVer', 'N', N'运行程序时检查新版本')
INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('UpdateAddress', '', N'服务器IP地址')
INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('RoundToDecimal', '2', N'四舍五入小数位-1表示舍弃小数直接取整')
INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('RMBToIngegralRatio', '1', 'MemberInfo')
INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('IngegralToRMBRatio', '100', 'MemberInfo')
INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('CompanyName', N'示例商贸有限公司', 'CompanyInfo')
INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('EnglishName', 'Sample Trading Co., Ltd.', 'CompanyInfo')
INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('Address', '', 'CompanyInfo')
INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('Tel', '', 'CompanyInfo')
INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('Fax', '', 'CompanyInfo')
INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('ReportHead', N'示例商贸有限公司', 'CompanyInfo')
INSERT INTO tb_SystemOptions (OptionID, EditValue, OptionName) VALUES ('ProgramName', N'进销存管理系统', 'CompanyInfo')
GO

INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('DO', N'销售出货', 'tb_Business', 'frmBusinessDO', -1, 0, 1)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('ER', N'采购退货', 'tb_Business', 'frmBusinessER', -1, 0, 2)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('EI', N'采购进货', 'tb_Business', 'frmBusinessEI', 1, 0, 3)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('DR', N'客户退货', 'tb_Business', 'frmBusinessDR', 1, 0, 4)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('AP', N'付款单', 'tb_Account', 'frmAccountPay', 0, -1, 5)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('AR', N'收款单', 'tb_Account', 'frmAccountReceive', 0, 1, 6)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('OP', N'日常支出', 'tb_Account', 'frmAccountOtherPay', 0, -1, 7)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('OR', N'日常收入', 'tb_Account', 'frmAccountOtherReceive', 0, 1, 8)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('AI', N'库存调入', 'tb_Business', 'frmBusinessAI', 1, 0, 9)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('AO', N'库存调出', 'tb_Business', 'frmBusinessAO', -1, 0, 10)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('IA', N'库存报损', 'tb_Business', 'frmBusinessIA', -1, 0, 11)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('CS', N'库存盘点', 'tb_Business', 'frmBusinessCS', 0, 0, 12)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('AS', N'组装拆卸', 'tb_Business', 'frmBusinessAS', 0, 0, 13)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('PO', N'采购订单', 'tb_Business', 'frmBusinessPO', 0, 0, 14)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('SO', N'销售订单', 'tb_Business', 'frmBusinessSO', 0, 0, 15)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('DG', N'客户订金', 'tb_Account', 'frmAccountDG', 0, 1, 16)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('DP', N'采购订金', 'tb_Account', 'frmAccountDP', 0, -1, 17)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('RP', N'售后服务', 'tb_Business', 'frmBusinessRP', 0, 0, 18)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('MR', N'会员储值', 'tb_Account', 'frmMemberRecharge', 0, 1, 19)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('PS', N'店铺收银', 'tb_Account', 'frmBusinessPOS', -1, 1, 20)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('EX', N'积分兑换', 'tb_Business', 'frmMemberExchange', -1, 0, 21)
INSERT INTO tb_BusinessTables (Header, BusinessName, TableName, FormName, IsAddStock, IsAddMoney, Sort) VALUES ('GZ', N'员工工资', 'tb_Account', 'frmAccountGZ', 0, -1, 22)
GO

INSERT INTO tb_Person (PersonID, PersonName, Department, Sex, InUse, Remark) VALUES ('P001', N'管理员', N'总部', N'男', 'Y', '')
GO

INSERT INTO tb_Warehouse (WarehouseID, WarehouseName, Phone, Address, Remark, InUse, IsAllowNegative) VALUES ('WH01', N'总仓', '', '', '', 'Y', 'Y')
GO

INSERT INTO tb_MyAccount (AccountID, AccountName, AccountType, Balance, TradeTimes, History_Balance, History_TradeTimes, IsAllowNegative, IsSystem, InUse, Remark, CreationDate) VALUES ('Cash', N'现金', 'Cash', 0, 0, 0, 0, 'Y', 'Y', 'Y', '', '2024-01-01 00:00:00')
INSERT INTO tb_MyAccount (AccountID, AccountName, AccountType, Balance, TradeTimes, History_Balance, History_TradeTimes, IsAllowNegative, IsSystem, InUse, Remark, CreationDate) VALUES ('Bank', N'银行', 'Bank', 0, 0, 0, 0, 'Y', 'Y', 'Y', '', '2024-01-01 00:00:00')
GO

INSERT INTO tb_PayType (PayTypeID, PayTypeName, AccountID, IsSystem, InUse, Sort, Remark) VALUES ('01', N'现金', 'Cash', 'Y', 'Y', 1, '')
INSERT INTO tb_PayType (PayTypeID, PayTypeName, AccountID, IsSystem, InUse, Sort, Remark) VALUES ('02', N'刷卡', 'Bank', 'Y', 'Y', 2, '')
INSERT INTO tb_PayType (PayTypeID, PayTypeName, AccountID, IsSystem, InUse, Sort, Remark) VALUES ('03', N'储值', '', 'Y', 'Y', 3, N'会员储值余额')
GO

INSERT INTO tb_Trader (TraderID, TraderName, EnglishName, TraderGrade, TraderType, Discount, Integral, Balance, TradeAmount, TradeTimes, History_Integral, History_Balance, Mobile, Tel, Address, Remark, InUse, CreationDate) VALUES ('C0001', N'零售客户', '', 4096, 'CUS', 1, 0, 0, 0, 0, 0, 0, '', '', '', '', 'Y', '2024-01-01 00:00:00')
INSERT INTO tb_Trader (TraderID, TraderName, EnglishName, TraderGrade, TraderType, Discount, Integral, Balance, TradeAmount, TradeTimes, History_Integral, History_Balance, Mobile, Tel, Address, Remark, InUse, CreationDate) VALUES ('S0001', N'默认供应商', '', 1024, 'SPL', 1, 0, 0, 0, 0, 0, 0, '', '', '', '', 'Y', '2024-01-01 00:00:00')
INSERT INTO tb_Trader (TraderID, TraderName, EnglishName, TraderGrade, TraderType, Discount, Integral, Balance, TradeAmount, TradeTimes, History_Integral, History_Balance, Mobile, Tel, Address, Remark, InUse, CreationDate) VALUES ('V0001', N'测试会员', '', 1, 'VIP', 0.9, 0, 0, 0, 0, 0, 0, '13800000000', '', '', '', 'Y', '2024-01-01 00:00:00')
GO

INSERT INTO tb_GoodsCategory (CategoryID, CategoryName, ParentId) VALUES ('01', N'默认类别', '')
GO

INSERT INTO tb_Goods (GoodsID, GoodsName, Specifications, Brand, Color, Unit, CategoryId, Barcode, Supplier, PurchasePrice, TagPrice, WholeSalePrice, AgentPrice, MemberPrice, StockDownWarning, PinYin, IsExchange, InUse, AttributeCodes, Remark, CreatedBy, CreationDate) VALUES ('G0001', N'测试商品', N'标准', N'通用', N'黑色', N'个', '01', '6900000000001', 'S0001', 50, 100, 90, 80, 95, 0, 'CSSP', 'N', 'Y', 'Goods', '', 'admin', '2024-01-01 00:00:00')
INSERT INTO tb_Goods (GoodsID, GoodsName, Specifications, Brand, Color, Unit, CategoryId, Barcode, Supplier, PurchasePrice, TagPrice, WholeSalePrice, AgentPrice, MemberPrice, StockDownWarning, PinYin, IsExchange, InUse, AttributeCodes, Remark, CreatedBy, CreationDate) VALUES ('SV001', N'维修服务', '', '', '', N'次', '01', '', '', 0, 50, 50, 50, 45, 0, 'WXFW', 'N', 'Y', 'Service', N'上门维修', 'admin', '2024-01-01 00:00:00')
GO

INSERT INTO tb_Service (ServiceID, ServiceName, Description, TagPrice, MemberPrice, Unit, PinYin, Barcode, InUse, Remark, CreationDate) VALUES ('SV001', N'维修服务', N'上门维修', 50, 45, N'次', 'WXFW', '', 'Y', '', '2024-01-01 00:00:00')
GO

INSERT INTO tb_sys_TableFieldCaption (TableName, FieldName, FieldCaption, FieldType, IsDisplay) VALUES ('tb_Goods', 'GoodsID', N'商品编号', 'nvarchar', 'Y')
INSERT INTO tb_sys_TableFieldCaption (TableName, FieldName, FieldCaption, FieldType, IsDisplay) VALUES ('tb_Goods', 'GoodsName', N'商品名称', 'nvarchar', 'Y')
INSERT INTO tb_sys_TableFieldCaption (TableName, FieldName, FieldCaption, FieldType, IsDisplay) VALUES ('tb_Goods', 'Specifications', N'规格', 'nvarchar', 'Y')
INSERT INTO tb_sys_TableFieldCaption (TableName, FieldName, FieldCaption, FieldType, IsDisplay) VALUES ('tb_Goods', 'Unit', N'单位', 'nvarchar', 'Y')
INSERT INTO tb_sys_TableFieldCaption (TableName, FieldName, FieldCaption, FieldType, IsDisplay) VALUES ('tb_Goods', 'TagPrice', N'标准售价', 'decimal', 'Y')
INSERT INTO tb_sys_TableFieldCaption (TableName, FieldName, FieldCaption, FieldType, IsDisplay) VALUES ('tb_Goods', 'PurchasePrice', N'进货价', 'decimal', 'N')
INSERT INTO tb_sys_TableFieldCaption (TableName, FieldName, FieldCaption, FieldType, IsDisplay) VALUES ('tb_Trader', 'TraderID', N'编号', 'nvarchar', 'Y')
INSERT INTO tb_sys_TableFieldCaption (TableName, FieldName, FieldCaption, FieldType, IsDisplay) VALUES ('tb_Trader', 'TraderName', N'名称', 'nvarchar', 'Y')
INSERT INTO tb_sys_TableFieldCaption (TableName, FieldName, FieldCaption, FieldType, IsDisplay) VALUES ('tb_Trader', 'Mobile', N'手机', 'nvarchar', 'Y')
INSERT INTO tb_sys_TableFieldCaption (TableName, FieldName, FieldCaption, FieldType, IsDisplay) VALUES ('tb_Trader', 'Remark', N'备注', 'nvarchar', 'N')
GO

-- 员工工资 vouchers are kept by AccountModule's frmAccountSalary.
UPDATE tb_BusinessTables SET FormName = 'frmAccountSalary' WHERE Header = 'GZ'
GO
