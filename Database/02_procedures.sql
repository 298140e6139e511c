-- Stored procedures the program calls (reports, order pickers, service search, field picker).

CREATE PROCEDURE sp_RptBusiness @OrderID varchar(20)
AS
BEGIN
    SELECT A.*, T.TraderName, T.Tel, T.Mobile, T.Address, W.WarehouseName, P.PersonName
    FROM tb_Business A
    LEFT JOIN tb_Trader T ON A.TraderID = T.TraderID
    LEFT JOIN tb_Warehouse W ON A.WarehouseID = W.WarehouseID
    LEFT JOIN tb_Person P ON A.PersonID = P.PersonID
    WHERE A.OrderID = @OrderID

    SELECT D.*, G.GoodsName, G.Specifications, G.Unit, G.Color, G.Barcode, ISNULL(G.TagPrice, 0) AS TagPrice
    FROM tb_BusinessDetail D
    LEFT JOIN tb_Goods G ON D.GoodsID = G.GoodsID
    WHERE D.OrderID = @OrderID
    ORDER BY D.Queue

    SELECT MAX(CASE WHEN OptionID = 'CompanyName' THEN EditValue ELSE '' END) AS CompanyName,
           MAX(CASE WHEN OptionID = 'EnglishName' THEN EditValue ELSE '' END) AS EnglishName,
           MAX(CASE WHEN OptionID = 'Address' THEN EditValue ELSE '' END) AS Address,
           MAX(CASE WHEN OptionID = 'Tel' THEN EditValue ELSE '' END) AS Tel,
           MAX(CASE WHEN OptionID = 'Fax' THEN EditValue ELSE '' END) AS Fax,
           MAX(CASE WHEN OptionID = 'ReportHead' THEN EditValue ELSE '' END) AS ReportHead,
           MAX(CASE WHEN OptionID = 'ProgramName' THEN EditValue ELSE '' END) AS ProgramName
    FROM tb_SystemOptions
END
GO

CREATE PROCEDURE sp_RptBusiness_Package @OrderID varchar(20)
AS
BEGIN
    SELECT A.*, T.TraderName, T.Tel, T.Mobile, T.Address, W.WarehouseName, P.PersonName
    FROM tb_Business A
    LEFT JOIN tb_Trader T ON A.TraderID = T.TraderID
    LEFT JOIN tb_Warehouse W ON A.WarehouseID = W.WarehouseID
    LEFT JOIN tb_Person P ON A.PersonID = P.PersonID
    WHERE A.OrderID = @OrderID

    SELECT D.*, G.GoodsName, G.Specifications, G.Unit, G.Color, G.Barcode, ISNULL(G.TagPrice, 0) AS TagPrice
    FROM tb_BusinessDetail_Package D
    LEFT JOIN tb_Goods G ON D.GoodsID = G.GoodsID
    WHERE D.OrderID = @OrderID
    ORDER BY D.Queue

    SELECT MAX(CASE WHEN OptionID = 'CompanyName' THEN EditValue ELSE '' END) AS CompanyName,
           MAX(CASE WHEN OptionID = 'EnglishName' THEN EditValue ELSE '' END) AS EnglishName,
           MAX(CASE WHEN OptionID = 'Address' THEN EditValue ELSE '' END) AS Address,
           MAX(CASE WHEN OptionID = 'Tel' THEN EditValue ELSE '' END) AS Tel,
           MAX(CASE WHEN OptionID = 'Fax' THEN EditValue ELSE '' END) AS Fax,
           MAX(CASE WHEN OptionID = 'ReportHead' THEN EditValue ELSE '' END) AS ReportHead,
           MAX(CASE WHEN OptionID = 'ProgramName' THEN EditValue ELSE '' END) AS ProgramName
    FROM tb_SystemOptions
END
GO

CREATE PROCEDURE sp_RptAccount @OrderID varchar(20)
AS
BEGIN
    SELECT A.*, T.TraderName, T.Tel, T.Mobile, T.Address, P.PersonName
    FROM tb_Account A
    LEFT JOIN tb_Trader T ON A.TraderID = T.TraderID
    LEFT JOIN tb_Person P ON A.PersonID = P.PersonID
    WHERE A.OrderID = @OrderID

    SELECT D.*, Y.PayTypeName, M.AccountName, G.GoodsName
    FROM tb_AccountDetail D
    LEFT JOIN tb_PayType Y ON D.PayType = Y.PayTypeID
    LEFT JOIN tb_MyAccount M ON D.Account = M.AccountID
    LEFT JOIN tb_Goods G ON D.GoodsID = G.GoodsID
    WHERE D.OrderID = @OrderID
    ORDER BY D.Queue

    SELECT MAX(CASE WHEN OptionID = 'CompanyName' THEN EditValue ELSE '' END) AS CompanyName,
           MAX(CASE WHEN OptionID = 'EnglishName' THEN EditValue ELSE '' END) AS EnglishName,
           MAX(CASE WHEN OptionID = 'Address' THEN EditValue ELSE '' END) AS Address,
           MAX(CASE WHEN OptionID = 'Tel' THEN EditValue ELSE '' END) AS Tel,
           MAX(CASE WHEN OptionID = 'Fax' THEN EditValue ELSE '' END) AS Fax,
           MAX(CASE WHEN OptionID = 'ReportHead' THEN EditValue ELSE '' END) AS ReportHead,
           MAX(CASE WHEN OptionID = 'ProgramName' THEN EditValue ELSE '' END) AS ProgramName
    FROM tb_SystemOptions
END
GO

CREATE PROCEDURE sp_RptBarcode @OrderID varchar(20)
AS
BEGIN
    SELECT D.GoodsID, G.GoodsName, G.Barcode, G.Specifications, G.Color, G.Unit, ISNULL(G.TagPrice, 0) AS TagPrice, D.Qty
    FROM tb_BusinessDetail D
    INNER JOIN tb_Goods G ON D.GoodsID = G.GoodsID
    WHERE D.OrderID = @OrderID
    ORDER BY D.Queue
END
GO

CREATE PROCEDURE sp_GetDiff @OrderID nvarchar(20) = NULL, @OrderHeader nvarchar(2) = 'SO'
AS
BEGIN
    SELECT H.OrderID AS 单据编号, H.ConnectedID AS 合同号, H.TraderID AS 来往单位, H.HappenDay AS 单据日期,
           H.Amount AS 金额, H.AppFlag AS 状态
    FROM tb_Business H
    INNER JOIN (SELECT D.OrderID, SUM(D.Qty) AS Qty FROM tb_BusinessDetail D GROUP BY D.OrderID) A
        ON H.OrderID = A.OrderID
    LEFT JOIN (SELECT Y.ConnectedID, SUM(X.Qty) AS Qty FROM tb_BusinessDetail X
               INNER JOIN tb_Business Y ON X.OrderID = Y.OrderID GROUP BY Y.ConnectedID) U
        ON H.OrderID = U.ConnectedID
    WHERE H.OrderID LIKE ISNULL(@OrderHeader, '') + '%'
      AND H.OrderID LIKE '%' + ISNULL(@OrderID, '') + '%'
      AND H.AppFlag = 'Y'
      AND A.Qty - ISNULL(U.Qty, 0) > 0
    ORDER BY H.OrderID
END
GO

CREATE PROCEDURE sp_GetDiffDetail @OrderID nvarchar(20)
AS
BEGIN
    SELECT H.OrderID, H.TraderID, D.GoodsID, G.GoodsName, G.Specifications, G.Unit, G.Color,
           ISNULL(G.TagPrice, 0) AS TagPrice, D.Price, D.Remark, D.Qty AS True_Qty,
           D.Qty - ISNULL(U.Qty, 0) AS Qty
    FROM tb_Business H
    INNER JOIN tb_BusinessDetail D ON H.OrderID = D.OrderID
    LEFT JOIN tb_Goods G ON D.GoodsID = G.GoodsID
    LEFT JOIN (SELECT X.GoodsID, SUM(X.Qty) AS Qty FROM tb_BusinessDetail X
               INNER JOIN tb_Business Y ON X.OrderID = Y.OrderID
               WHERE Y.ConnectedID = @OrderID GROUP BY X.GoodsID) U
        ON D.GoodsID = U.GoodsID
    WHERE H.OrderID = @OrderID
    ORDER BY D.Queue
END
GO

CREATE PROCEDURE sp_FuzzySearchService @Content nvarchar(50) = NULL
AS
BEGIN
    SELECT * FROM tb_Service
    WHERE ISNULL(@Content, '') = ''
       OR ServiceID LIKE '%' + ISNULL(@Content, '') + '%'
       OR ServiceName LIKE '%' + ISNULL(@Content, '') + '%'
       OR PinYin LIKE '%' + ISNULL(@Content, '') + '%'
       OR Barcode LIKE '%' + ISNULL(@Content, '') + '%'
    ORDER BY ServiceID
END
GO

CREATE PROCEDURE sp_sys_GetTableFieldsForPicker @TableName nvarchar(50), @AllFields nvarchar(1) = 'N'
AS
BEGIN
    SELECT FieldName, FieldCaption, FieldType, IsDisplay
    FROM tb_sys_TableFieldCaption
    WHERE TableName = @TableName AND (@AllFields = 'Y' OR IsDisplay = 'Y')
    ORDER BY isid
END
GO
