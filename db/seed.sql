-- The least data to sign in: one IsSys user 'admin' with its organization and location.
-- Module helpers append the rows their screens need below.
INSERT INTO FOD_OrganizationType (ID, Code, Name, IsDeleted) VALUES (1, '01', '总部', 0);
INSERT INTO FOT_Organization (OrgID, OrgCode, OrgName, OrgTypeID, ParentID, IsDeleted) VALUES (1, '01', '总部', 1, -1, 0);
INSERT INTO FOD_LocationType (ID, Code, Name, IsDeleted) VALUES (1, '01', '总部', 0);
INSERT INTO FOT_Location (LocID, LocCode, LocName, ShortName, OrgID, LocTypeID, SheetRule, MainLoc, IsExamine, IsDeleted) VALUES (1, '0001', '总部', '总部', 1, 1, 3, 1, 0, 0);
INSERT INTO FOT_User (UserID, UserCode, UserName, Password, LocID, IsSys, IsDeleted) VALUES (1, 'admin', '系统管理员', '', 1, 1, 0);
INSERT INTO FOR_LocationUser (LocID, UserID) VALUES (1, 1);
-- M090 (finance and basic data): the protected accounting subjects 101..103, and for 5093 历史单据查询 two documents of
-- each kind at location 1 in June 2025 (one 活动, one 已过账), with the POS and warehouses the documents name.
INSERT INTO FAD_AccountingCourse (ID, Code, Name, ParentId, IsDeleted) VALUES (1, '101', '现金', 0, 0);
INSERT INTO FAD_AccountingCourse (ID, Code, Name, ParentId, IsDeleted) VALUES (2, '102', '银行存款', 0, 0);
INSERT INTO FAD_AccountingCourse (ID, Code, Name, ParentId, IsDeleted) VALUES (3, '103', '其他货币资金', 0, 0);
INSERT INTO FOT_Pos (PosID, PosCode, PosName, LocID, IsClosed, IsDeleted) VALUES (9090, '9090', '总部收银台', 1, 0, 0);
INSERT INTO FOT_Storage (StoID, StoCode, StoName, LocID, IsClosed, IsDeleted) VALUES (9091, '9091', '总部仓', 1, 0, 0);
INSERT INTO FOT_Storage (StoID, StoCode, StoName, LocID, IsClosed, IsDeleted) VALUES (9092, '9092', '总部退货仓', 1, 0, 0);
INSERT INTO BPT_PurchaseSheet (SheetID, SheetTypeID, SheetCode, SheetDate, AccDate, StatusID, LocID, Quantity, Amount, MakerID, AuditorID, IsDeleted) VALUES (1, 40010, 'PO2506100001', '2025-06-10 00:00:00', NULL, 0, 1, 20, 1200, 1, NULL, 0);
INSERT INTO BPT_PurchaseSheet (SheetID, SheetTypeID, SheetCode, SheetDate, AccDate, StatusID, LocID, Quantity, Amount, MakerID, AuditorID, IsDeleted) VALUES (2, 40020, 'PI2506200001', '2025-06-20 00:00:00', '2025-06-20 00:00:00', 1, 1, 20, 1200, 1, 1, 0);
INSERT INTO BMT_MoveSheet (SheetID, SheetTypeID, SheetCode, SheetDate, AccDate, StatusID, LocID, StoID, SendStoID, ReceiveStoID, Quantity, Amount, MakerID, AuditorID, IsDeleted) VALUES (1, 25010, 'MO2506100001', '2025-06-10 00:00:00', NULL, 0, 1, 9091, NULL, NULL, 5, 300, 1, NULL, 0);
INSERT INTO BMT_MoveSheet (SheetID, SheetTypeID, SheetCode, SheetDate, AccDate, StatusID, LocID, StoID, SendStoID, ReceiveStoID, Quantity, Amount, MakerID, AuditorID, IsDeleted) VALUES (2, 25040, 'MS2506200001', '2025-06-20 00:00:00', '2025-06-20 00:00:00', 1, 1, NULL, 9091, 9092, 8, 480, 1, 1, 0);
INSERT INTO BST_SaleSheet (SheetID, SheetTypeID, SheetCode, SheetDate, AccDate, StatusID, LocID, Quantity, Amount, MakerID, AuditorID, IsDeleted) VALUES (1, 35010, 'SO2506100001', '2025-06-10 00:00:00', NULL, 0, 1, 3, 597, 1, NULL, 0);
INSERT INTO BST_SaleSheet (SheetID, SheetTypeID, SheetCode, SheetDate, AccDate, StatusID, LocID, Quantity, Amount, MakerID, AuditorID, IsDeleted) VALUES (2, 35020, 'SS2506200001', '2025-06-20 00:00:00', '2025-06-20 00:00:00', 1, 1, 3, 597, 1, 1, 0);
INSERT INTO BIT_AdjustSheet (SheetID, SheetTypeID, SheetCode, SheetDate, AccDate, StatusID, LocID, Quantity, Amount, MakerID, AuditorID, IsDeleted) VALUES (1, 20020, 'SA2506100001', '2025-06-10 00:00:00', NULL, 0, 1, -2, -120, 1, NULL, 0);
INSERT INTO BIT_AdjustSheet (SheetID, SheetTypeID, SheetCode, SheetDate, AccDate, StatusID, LocID, Quantity, Amount, MakerID, AuditorID, IsDeleted) VALUES (2, 20030, 'CA2506200001', '2025-06-20 00:00:00', '2025-06-20 00:00:00', 1, 1, 0, 35.5, 1, 1, 0);
INSERT INTO BRT_PosSheet (SheetID, SheetCode, SheetDate, PosID, CardID, MakerID, Quantity, Amount, StatusID, AccDate, AuditorID, IsAcc) VALUES (9090, 'RS2506100001', '2025-06-10 00:00:00', 9090, NULL, 1, 2, 398, 1, '2025-06-10 00:00:00', 1, 1);
INSERT INTO BRT_PosSheet (SheetID, SheetCode, SheetDate, PosID, CardID, MakerID, Quantity, Amount, StatusID, AccDate, AuditorID, IsAcc) VALUES (9091, 'RS2506200001', '2025-06-20 00:00:00', 9090, NULL, 1, 1, 199, 0, NULL, NULL, 0);
-- M020 仓库: system options 1026 (zones 区位) and 1027 (bins 库位) switch on the tabs of 5020; the storage-grade dictionary
-- (BD_Dict 20100002) a warehouse's GradeName is chosen from. A grade's ID is its level (C009 compares it with FOT_Domain.GradeID).
INSERT INTO SYS_Option (OptionCode, OptionName, OptionValue) VALUES ('1026', '启用区位管理', 'y');
INSERT INTO SYS_Option (OptionCode, OptionName, OptionValue) VALUES ('1027', '启用库位管理', 'y');
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (1, '20100002', '1', '一级', 'YJ', 0);
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (2, '20100002', '2', '二级', 'EJ', 0);
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (3, '20100002', '3', '三级', 'SJ', 0);
