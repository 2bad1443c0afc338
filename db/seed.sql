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
INSERT INTO FOT_Storage (StoID, StoCode, StoName, LocID, IsClosed, Is3PL, IsDeleted) VALUES (9091, '9091', '总部仓', 1, 0, 0, 0);
INSERT INTO FOT_Storage (StoID, StoCode, StoName, LocID, IsClosed, Is3PL, IsDeleted) VALUES (9092, '9092', '总部退货仓', 1, 0, 0, 0);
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
-- M020 仓库: the warehouse types (the warehouses seeded above get the first, as 5020 requires a type of every warehouse);
-- system options 1026 (zones 区位) and 1027 (bins 库位), which show those tabs of 5020; the storage-grade dictionary
-- (BD_Dict 20100002) a warehouse's GradeName is chosen from. A grade's ID is its level (C009 compares it with FOT_Domain.GradeID).
INSERT INTO FOD_StorageType (ID, Code, Name, IsDeleted) VALUES (1, '01', '总仓', 0);
INSERT INTO FOD_StorageType (ID, Code, Name, IsDeleted) VALUES (2, '02', '门店仓', 0);
INSERT INTO FOD_StorageType (ID, Code, Name, IsDeleted) VALUES (3, '03', '退货仓', 0);
UPDATE FOT_Storage SET StoTypeID = 1 WHERE StoTypeID IS NULL;
INSERT INTO SYS_Option (OptionCode, OptionName, OptionValue) VALUES ('1026', '启用区位管理', 'y');
INSERT INTO SYS_Option (OptionCode, OptionName, OptionValue) VALUES ('1027', '启用库位管理', 'y');
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (1, '20100002', '1', '一级', 'YJ', 0);
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (2, '20100002', '2', '二级', 'EJ', 0);
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (3, '20100002', '3', '三级', 'SJ', 0);
-- M030 门店: the payment types (BD_Dict 5001001) and receipt template kinds (BD_Dict 5030001) the POS settings pick from
-- (the POS 9090 above got its parameters from schema.sql's trigger FOT_Pos_PosParameters, as every new store does).
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (50011, '5001001', '01', '现金', 'XJ', 0);
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (50012, '5001001', '02', '银行卡', 'YHK', 0);
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (1, '5001001', '03', '储值卡', 'CZK', 0);
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (50301, '5030001', '01', '销售小票', 'XSXP', 0);
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (50302, '5030001', '02', '退货小票', 'THXP', 0);
-- The seeded POS 9090 gets what 5030 requires of a store (full name, default warehouse, company, region, area, opening date).
INSERT INTO FOD_Company (ID, Code, Name, IsDeleted) VALUES (5030, '5030', '门店公司', 0);
INSERT INTO FOD_Region (ID, Code, Name, IsDeleted) VALUES (5030, '5030', '门店区域', 0);
INSERT INTO FOD_Area (ID, Code, Name, CompanyID, IsDeleted) VALUES (5030, '5030', '门店地区', 5030, 0);
UPDATE FOT_Pos SET PosFullName = '总部收银台', DefaultStoID = 9091, CompanyID = 5030, RegionID = 5030, AreaID = 5030, OpenDate = '2025-01-01 00:00:00' WHERE PosID = 9090;
-- M080 商品档案: the units a style is given (BD_Dict 5080001), and the special type 普通商品 (FGD_GoodsProperty3 ID 1) that
-- 5080 gives every new style.
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (50801, '5080001', '01', '件', 'J', 0);
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (50802, '5080001', '02', '条', 'T', 0);
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (50803, '5080001', '03', '双', 'S', 0);
INSERT INTO FGD_GoodsProperty3 (ID, Code, Name, HelpCode, IsDeleted) VALUES (1, '01', '普通商品', 'PTSP', 0);
-- M040 角色: FOT_Function, the tree the rights tabs (5040 角色功能权限, 5050 用户应用程序权限) show: the group 基础资料 (grade 1),
-- each P005 screen under it by its sheet code (grade 2), and under each screen the rights its form checks (grade 3): tabs
-- <code>+<page number> (5020001), edit rights <code>+<page index from 0>+999 (50200999) and the named rights. FuncID = FuncCode.
INSERT INTO FOT_Function (FuncID, FuncCode, FuncName, FuncGrade, ParentID, IsDeleted) VALUES
(50, '50', '基础资料', 1, -1, 0),
(5010, '5010', '组织、地点', 2, 50, 0),
(5010001, '5010001', '组织', 3, 5010, 0),
(5010002, '5010002', '组织类型', 3, 5010, 0),
(5010003, '5010003', '地点', 3, 5010, 0),
(5010004, '5010004', '地点类型', 3, 5010, 0),
(5010005, '5010005', '地点用户权限', 3, 5010, 0),
(5010006, '5010006', '地点仓库权限', 3, 5010, 0),
(50100999, '50100999', '组织（编辑）', 3, 5010, 0),
(50101999, '50101999', '组织类型（编辑）', 3, 5010, 0),
(50102999, '50102999', '地点（编辑）', 3, 5010, 0),
(50103999, '50103999', '地点类型（编辑）', 3, 5010, 0),
(50102001, '50102001', '地点记账、审核设置', 3, 5010, 0),
(5020, '5020', '仓库', 2, 50, 0),
(5020001, '5020001', '仓库', 3, 5020, 0),
(5020002, '5020002', '仓库类型', 3, 5020, 0),
(5020003, '5020003', '仓库地点权限', 3, 5020, 0),
(5020004, '5020004', '仓库用户权限', 3, 5020, 0),
(5020005, '5020005', '移库原因', 3, 5020, 0),
(5020006, '5020006', '调拨类型', 3, 5020, 0),
(5020007, '5020007', '库区/商品小类定义', 3, 5020, 0),
(5020008, '5020008', '仓库品牌权限', 3, 5020, 0),
(5020009, '5020009', '区位', 3, 5020, 0),
(5020010, '5020010', '库位', 3, 5020, 0),
(5020011, '5020011', '事件记录', 3, 5020, 0),
(50200999, '50200999', '仓库（编辑）', 3, 5020, 0),
(50201999, '50201999', '仓库类型（编辑）', 3, 5020, 0),
(50202999, '50202999', '移库原因（编辑）', 3, 5020, 0),
(50203999, '50203999', '调拨类型（编辑）', 3, 5020, 0),
(50204999, '50204999', '库区/商品小类定义（编辑）', 3, 5020, 0),
(5030, '5030', '门店', 2, 50, 0),
(5030001, '5030001', '门店', 3, 5030, 0),
(5030002, '5030002', 'POS设置', 3, 5030, 0),
(5030003, '5030003', '支付方式', 3, 5030, 0),
(5030004, '5030004', 'POS用户', 3, 5030, 0),
(5030005, '5030005', '门店类型1', 3, 5030, 0),
(5030006, '5030006', '价格修改原因', 3, 5030, 0),
(5030007, '5030007', '天气情况', 3, 5030, 0),
(5030008, '5030008', '门店导购', 3, 5030, 0),
(5030009, '5030009', '门店类型2', 3, 5030, 0),
(5030010, '5030010', '门店类型3', 3, 5030, 0),
(5030011, '5030011', '批量设置Pos用户', 3, 5030, 0),
(5030012, '5030012', '门店信息收集设置', 3, 5030, 0),
(5030013, '5030013', '门店区域', 3, 5030, 0),
(50300999, '50300999', '门店（编辑）', 3, 5030, 0),
(50301999, '50301999', 'POS设置（编辑）', 3, 5030, 0),
(50302999, '50302999', '支付方式（编辑）', 3, 5030, 0),
(50303999, '50303999', 'POS用户（编辑）', 3, 5030, 0),
(50304999, '50304999', '门店类型1（编辑）', 3, 5030, 0),
(50305999, '50305999', '价格修改原因（编辑）', 3, 5030, 0),
(50306999, '50306999', '天气情况（编辑）', 3, 5030, 0),
(50307999, '50307999', '门店导购（编辑）', 3, 5030, 0),
(50308999, '50308999', '门店类型2（编辑）', 3, 5030, 0),
(50309999, '50309999', '门店类型3（编辑）', 3, 5030, 0),
(503010999, '503010999', '批量设置Pos用户（编辑）', 3, 5030, 0),
(503011999, '503011999', '门店信息收集设置（编辑）', 3, 5030, 0),
(503012999, '503012999', '门店区域（编辑）', 3, 5030, 0),
(5040, '5040', '角色', 2, 50, 0),
(5040001, '5040001', '角色', 3, 5040, 0),
(5040002, '5040002', '角色用户', 3, 5040, 0),
(5040003, '5040003', '角色功能权限', 3, 5040, 0),
(50400999, '50400999', '角色（编辑）', 3, 5040, 0),
(5050, '5050', '职员', 2, 50, 0),
(5050001, '5050001', '职员', 3, 5050, 0),
(5050002, '5050002', '用户用户组设置', 3, 5050, 0),
(5050003, '5050003', '用户应用程序权限', 3, 5050, 0),
(5050004, '5050004', '用户地点权限', 3, 5050, 0),
(5050005, '5050005', '用户仓库权限', 3, 5050, 0),
(5050006, '5050006', '用户品牌权限', 3, 5050, 0),
(5050007, '5050007', '权限汇总', 3, 5050, 0),
(5050008, '5050008', '未激活用户', 3, 5050, 0),
(5050009, '5050009', '部门', 3, 5050, 0),
(5050010, '5050010', '职位', 3, 5050, 0),
(5050011, '5050011', '用户供应商权限', 3, 5050, 0),
(50500999, '50500999', '职员（编辑）', 3, 5050, 0),
(50501999, '50501999', '部门（编辑）', 3, 5050, 0),
(50502999, '50502999', '职位（编辑）', 3, 5050, 0),
(5060, '5060', '分销客户', 2, 50, 0),
(5060001, '5060001', '修改单位类型', 3, 5060, 0),
(5061, '5061', '团购客户', 2, 50, 0),
(5062, '5062', '供应商', 2, 50, 0),
(5063, '5063', '品牌权限设置', 2, 50, 0),
(5064, '5064', '往来单位', 2, 50, 0),
(5070, '5070', '会员', 2, 50, 0),
(5070001, '5070001', '冻结', 3, 5070, 0),
(5070002, '5070002', '解冻', 3, 5070, 0),
(5070003, '5070003', '激活', 3, 5070, 0),
(5070004, '5070004', '撤销激活', 3, 5070, 0),
(5070005, '5070005', '注销', 3, 5070, 0),
(5070006, '5070006', '会员类型设置（编辑）', 3, 5070, 0),
(5070007, '5070007', '派送优惠券', 3, 5070, 0),
(5070009, '5070009', '变更优惠券状态', 3, 5070, 0),
(5070999, '5070999', '会员（编辑）', 3, 5070, 0),
(5071, '5071', '会员信息', 2, 50, 0),
(5080, '5080', '商品档案', 2, 50, 0),
(5080011, '5080011', '查看零售价、折扣', 3, 5080, 0),
(5080012, '5080012', '查看成本价', 3, 5080, 0),
(5080013, '5080013', '查看预设价1', 3, 5080, 0),
(5080014, '5080014', '查看预设价2', 3, 5080, 0),
(5080015, '5080015', '查看预设价3', 3, 5080, 0),
(5080016, '5080016', '查看预设价4', 3, 5080, 0),
(5080017, '5080017', '查看预设价5', 3, 5080, 0),
(5080018, '5080018', '查看会员价', 3, 5080, 0),
(5080019, '5080019', '查看特价', 3, 5080, 0),
(5080999, '5080999', '商品（编辑）', 3, 5080, 0),
(5081, '5081', '虚拟商品', 2, 50, 0),
(5082, '5082', '商品主要属性', 2, 50, 0),
(5082001, '5082001', '品牌', 3, 5082, 0),
(5082002, '5082002', '大类', 3, 5082, 0),
(5082003, '5082003', '中类', 3, 5082, 0),
(5082004, '5082004', '小类', 3, 5082, 0),
(5082005, '5082005', '尺码', 3, 5082, 0),
(5082006, '5082006', '颜色', 3, 5082, 0),
(50820999, '50820999', '品牌（编辑）', 3, 5082, 0),
(50821999, '50821999', '大类（编辑）', 3, 5082, 0),
(50822999, '50822999', '中类（编辑）', 3, 5082, 0),
(50823999, '50823999', '小类（编辑）', 3, 5082, 0),
(50824999, '50824999', '尺码（编辑）', 3, 5082, 0),
(50825999, '50825999', '颜色（编辑）', 3, 5082, 0),
(5083, '5083', '商品辅助属性', 2, 50, 0),
(5083001, '5083001', '系列', 3, 5083, 0),
(5083002, '5083002', '发布季', 3, 5083, 0),
(5083003, '5083003', '年代', 3, 5083, 0),
(5083004, '5083004', '季节', 3, 5083, 0),
(5083005, '5083005', '性别', 3, 5083, 0),
(5083006, '5083006', '事业部', 3, 5083, 0),
(5083007, '5083007', '销售渠道', 3, 5083, 0),
(5083008, '5083008', '故事', 3, 5083, 0),
(5083009, '5083009', '属性1', 3, 5083, 0),
(5083010, '5083010', '属性2', 3, 5083, 0),
(5083011, '5083011', '特殊类型', 3, 5083, 0),
(5083012, '5083012', '面料', 3, 5083, 0),
(50830999, '50830999', '系列（编辑）', 3, 5083, 0),
(50831999, '50831999', '发布季（编辑）', 3, 5083, 0),
(50832999, '50832999', '年代（编辑）', 3, 5083, 0),
(50833999, '50833999', '季节（编辑）', 3, 5083, 0),
(50834999, '50834999', '性别（编辑）', 3, 5083, 0),
(50835999, '50835999', '事业部（编辑）', 3, 5083, 0),
(50836999, '50836999', '销售渠道（编辑）', 3, 5083, 0),
(50837999, '50837999', '故事（编辑）', 3, 5083, 0),
(50838999, '50838999', '属性1（编辑）', 3, 5083, 0),
(50839999, '50839999', '属性2（编辑）', 3, 5083, 0),
(508310999, '508310999', '特殊类型（编辑）', 3, 5083, 0),
(508311999, '508311999', '面料（编辑）', 3, 5083, 0),
(5084, '5084', '兑换设置', 2, 50, 0),
(5085, '5085', '商品附加属性', 2, 50, 0),
(5086, '5086', '条码导入', 2, 50, 0),
(5180, '5180', '商品档案（总部）', 2, 50, 0),
(5180001, '5180001', '修改款式资料', 3, 5180, 0),
(5180011, '5180011', '查看零售价、折扣', 3, 5180, 0),
(5180012, '5180012', '查看成本价', 3, 5180, 0),
(5180013, '5180013', '查看预设价1', 3, 5180, 0),
(5180014, '5180014', '查看预设价2', 3, 5180, 0),
(5180015, '5180015', '查看预设价3', 3, 5180, 0),
(5180016, '5180016', '查看预设价4', 3, 5180, 0),
(5180017, '5180017', '查看预设价5', 3, 5180, 0),
(5180018, '5180018', '查看会员价', 3, 5180, 0),
(5180019, '5180019', '查看特价', 3, 5180, 0),
(5180022, '5180022', '修改零售价', 3, 5180, 0),
(5180023, '5180023', '修改会员价', 3, 5180, 0),
(5180999, '5180999', '商品（编辑）', 3, 5180, 0),
(5180005, '5180005', '是否积分', 3, 5180, 0),
(5180020, '5180020', '查看款式图片', 3, 5180, 0),
(5180021, '5180021', '删除商品图片', 3, 5180, 0),
(5280, '5280', '自营商品档案', 2, 50, 0),
(5280001, '5280001', '修改款式资料', 3, 5280, 0),
(5280011, '5280011', '查看零售价、折扣', 3, 5280, 0),
(5280012, '5280012', '查看成本价', 3, 5280, 0),
(5280013, '5280013', '查看预设价1', 3, 5280, 0),
(5280014, '5280014', '查看预设价2', 3, 5280, 0),
(5280015, '5280015', '查看预设价3', 3, 5280, 0),
(5280016, '5280016', '查看预设价4', 3, 5280, 0),
(5280017, '5280017', '查看预设价5', 3, 5280, 0),
(5280018, '5280018', '查看会员价', 3, 5280, 0),
(5280019, '5280019', '查看特价', 3, 5280, 0),
(5280022, '5280022', '修改零售价', 3, 5280, 0),
(5280023, '5280023', '修改会员价', 3, 5280, 0),
(5280999, '5280999', '商品（编辑）', 3, 5280, 0),
(5090, '5090', '会计科目', 2, 50, 0),
(5091, '5091', '会计期间', 2, 50, 0),
(5092, '5092', '地区、公司', 2, 50, 0),
(5093, '5093', '公司', 2, 50, 0),
(5094, '5094', '期货期间', 2, 50, 0),
(5095, '5095', '销售类型', 2, 50, 0),
(5097, '5097', '单据性质', 2, 50, 0);

-- M060 往来单位: the unit categories (FOD_UnitType) the partner-type selector of 5064 lists; each is a (UnitTypeID, CSTypeID)
-- pair as 5060 分销客户 (1,1), 5061 团购客户 (2,1) and 5062 供应商 (1,2) fix them. 5064 opens on ID 1.
INSERT INTO FOD_UnitType (ID, Code, Name, UnitTypeID, CSTypeID, IsDeleted) VALUES (1, '01', '分销客户', 1, 1, 0);
INSERT INTO FOD_UnitType (ID, Code, Name, UnitTypeID, CSTypeID, IsDeleted) VALUES (2, '02', '团购客户', 2, 1, 0);
INSERT INTO FOD_UnitType (ID, Code, Name, UnitTypeID, CSTypeID, IsDeleted) VALUES (3, '03', '供应商', 1, 2, 0);
-- M010 组织、地点: the seeded location 总部 gets what 5010 requires of a location (SAP customer code, opening date, tax rate,
-- region and area), so its 地点 tab can be left without a refusal.
INSERT INTO FOD_Region (ID, Code, Name, IsDeleted) VALUES (5010, '5010', '总部区域', 0);
INSERT INTO FOD_Area (ID, Code, Name, CompanyID, IsDeleted) VALUES (5010, '5010', '总部地区', 5030, 0);
UPDATE FOT_Location SET SAPCode = '0001', OpenDate = '2025-01-01 00:00:00', TaxRate = 13, RegionID = 5010, AreaID = 5010 WHERE LocID = 1;
-- M070 会员: coupons and welfare packs are made in another module, so one of each is here for 5070 to send: a card type
-- 普通卡, an unlimited coupon valid 30 days from receipt, and a pack of two of them for 普通卡 members. 50010 is the
-- sheet type the card tab opens for a sale receipt.
INSERT INTO FCD_CardType (ID, Code, Name, PeriodDate, IntegralDate, IntegralLimit, IntegralChange, DeductionProportion, IsShare, IsCardNotify, IsIntegralNotify, IsDeleted) VALUES (1, '01', '普通卡', 2, 12, 0, 0, 0.01, 0, 0, 0, 0);
INSERT INTO VC_Coupons (CouponsID, CouponsCode, CouponsName, CouponsType, LowSaleNum, ReducePrice, TotalNum, Received, Used, TimeRange, DayNum, BeginDate, EndDate, CreateDate, Remark, MakerID, LocID, StatusID, CheckGoods, IsDeleted) VALUES (1, '01', '满100减10', 0, 100, 10, -1, 0, 0, 0, 30, '2025-01-01 00:00:00', '2099-12-31 00:00:00', '2025-01-01 00:00:00', '', 1, 1, 1, 0, 0);
INSERT INTO VC_Welfare (WelfareID, WelfareCode, WelfareName, BeginDate, EndDate, LocID, StatusID, IsDeleted) VALUES (1, '01', '新会员礼包', '2025-01-01 00:00:00', '2099-12-31 00:00:00', 1, 1, 0);
INSERT INTO VC_WelfareCoupons (WelfareID, CouponsID, Value) VALUES (1, 1, 2);
INSERT INTO BRR_CardTypeWelfare (WelfareID, TypeID) VALUES (1, 1);
INSERT INTO BD_SheetType (ID, Name) VALUES (50010, '零售单');
-- M080 商品附加属性 (5085): one extended property edited as a list (EditType 1), so 5085 has its tab 工艺 and 5180
-- its column; with its rights (tab 5085001, edit 50851999) under 5085.
INSERT INTO FGD_GoodsExtendProperty (ID, DBName, Caption, EditType) VALUES (1, 'ExtProperty1', '工艺', 1);
INSERT INTO FOT_Function (FuncID, FuncCode, FuncName, FuncGrade, ParentID, IsDeleted) VALUES
(5085001, '5085001', '工艺', 3, 5085, 0),
(50851999, '50851999', '工艺（编辑）', 3, 5085, 0);
-- The operate types a style and a supplier are given (BD_Dict 5080002): the code compares their IDs with 0 and 1.
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (0, '5080002', '0', '经销', 'JX', 0);
INSERT INTO BD_Dict (ID, TypeCode, Code, Name, HelpCode, IsDeleted) VALUES (1, '5080002', '1', '代销', 'DX', 0);
-- M080 商品档案 5180/5280: option 1021 'y' limits the style list of a non-system user to the suppliers given him in FOR_UserRelatedUnit.
INSERT INTO SYS_Option (OptionCode, OptionName, OptionValue) VALUES ('1021', '商品档案按用户供应商过滤', 'n');
