-- P005 database, in SQL Server's type names (int, bit, decimal, datetime, varchar), as the stand-in data server runs it on SQLite.
-- Built from the tables and views the module's files use. Character columns compare case-insensitively, as under SQL Server's *_CI_AS.
-- INTEGER PRIMARY KEY AUTOINCREMENT marks the few tables whose key the client never sets (T-SQL reads INTEGER as int).
CREATE TABLE FOD_OrganizationType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOT_Organization (
  OrgID int,
  OrgCode varchar(50) COLLATE NOCASE,
  OrgName varchar(50) COLLATE NOCASE,
  OrgTypeID int,
  ParentID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(OrgID)
);
CREATE TABLE FOD_LocationType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOT_Location (
  LocID int,
  LocCode varchar(50) COLLATE NOCASE,
  LocName varchar(50) COLLATE NOCASE,
  ShortName varchar(50) COLLATE NOCASE,
  OrgID int,
  AreaID int,
  RegionID int,
  LocTypeID int,
  DefaultStoID int,
  OpenDate datetime,
  SAPCode varchar(50) COLLATE NOCASE,
  SheetRule int,
  TaxRate decimal(18,4),
  MainLoc int,
  IsExamine int,
  ShopID varchar(50) COLLATE NOCASE,
  ShopName varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(LocID)
);
CREATE TABLE FOD_Area (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  CompanyID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOD_Region (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOD_Company (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOR_LocationStorage (
  LocID int,
  StoID int,
  IsOperated bit,
  PRIMARY KEY(LocID,StoID)
);
CREATE TABLE FOR_LocationUser (
  LocID int,
  UserID int,
  PRIMARY KEY(LocID,UserID)
);
CREATE TABLE FOT_User (
  UserID int,
  UserCode varchar(50) COLLATE NOCASE,
  UserName varchar(50) COLLATE NOCASE,
  Password varchar(50) COLLATE NOCASE,
  Email varchar(50) COLLATE NOCASE,
  EntryDate datetime,
  LocID int,
  DepartID int,
  IsSys bit DEFAULT 0,
  Remark varchar(200) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(UserID)
);
CREATE TABLE FOT_Role (
  RoleID int,
  RoleCode varchar(50) COLLATE NOCASE,
  RoleName varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(RoleID)
);
CREATE TABLE FOT_Function (
  FuncID int,
  FuncCode varchar(50) COLLATE NOCASE,
  FuncName varchar(50) COLLATE NOCASE,
  FuncGrade int,
  ParentID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(FuncID)
);
CREATE TABLE FOR_UserRole (
  UserID int,
  RoleID int,
  PRIMARY KEY(UserID,RoleID)
);
CREATE TABLE FOR_RoleFunction (
  RoleID int,
  FuncID int,
  PRIMARY KEY(RoleID,FuncID)
);
CREATE TABLE FOR_UserFunction (
  UserID int,
  FuncID int,
  PRIMARY KEY(UserID,FuncID)
);
CREATE TABLE FOR_UserStorage (
  UserID int,
  StoID int,
  IsOperated bit,
  PRIMARY KEY(UserID,StoID)
);
CREATE TABLE FOR_UserBrand (
  UserID int,
  BraID int,
  PRIMARY KEY(UserID,BraID)
);
CREATE TABLE FOR_UserRelatedUnit (
  UserID int,
  RelID int,
  PRIMARY KEY(UserID,RelID)
);
CREATE TABLE FOT_Depart (
  DepartID int,
  DepartName varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  LocID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(DepartID)
);
CREATE TABLE FOT_UserPosition (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  Remark varchar(200) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOD_StorageType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOT_Storage (
  StoID int,
  StoCode varchar(50) COLLATE NOCASE,
  StoName varchar(50) COLLATE NOCASE,
  LocID int,
  AreaID int,
  RegionID int,
  CompanyID int,
  StoTypeID int,
  CostType int,
  IsClosed bit,
  CloseDate datetime,
  IsLocked bit,
  LockDate datetime,
  IsLockStock bit,
  LockStockDate datetime,
  IsNegativeStock bit,
  IsGradeLimit bit,
  GradeName varchar(50) COLLATE NOCASE,
  Is3PL bit,
  IsExportXml bit,
  ExportXmlDate datetime,
  IsIn bit,
  IsOut bit,
  Remark varchar(50) COLLATE NOCASE,
  editer int,
  editTime datetime,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(StoID)
);
CREATE TABLE FOT_StoragePart (
  PartID int,
  StoID int,
  PartCode varchar(50) COLLATE NOCASE,
  PartName varchar(50) COLLATE NOCASE,
  Remark varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(PartID)
);
CREATE TABLE FOR_StoPartBSType (
  ID int,
  PartID int,
  BSTypeID int,
  PRIMARY KEY(PartID,ID)
);
CREATE TABLE FOR_StorageBrand (
  StoID int,
  BrandID int,
  PRIMARY KEY(StoID,BrandID)
);
CREATE TABLE FOT_Domain (
  ID int,
  StoID int,
  ParentID int,
  GradeID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  Remark varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOD_DomainUser (
  ID int,
  DomainID int,
  UserID int,
  PRIMARY KEY(ID)
);
CREATE TABLE FOT_GoodsDomain (
  DomainID int,
  StoID int,
  GoodsGroupID int,
  PRIMARY KEY(DomainID,StoID,GoodsGroupID)
);
CREATE TABLE FOD_Warehouse (
  ID int,
  StoID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE WarehouseGoodsGroup (
  Warehouseid int,
  GoodsGroupID int,
  PRIMARY KEY(Warehouseid,GoodsGroupID)
);
CREATE TABLE BMD_MoveReason (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  FromStoType varchar(50) COLLATE NOCASE,
  ToStoType varchar(50) COLLATE NOCASE,
  IsMoveRequestSheet bit,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE BMD_MoveType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsInOut bit,
  IsDefault bit,
  CourseID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE BP_JXC (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  StoID int,
  LocId int,
  GCodeID int,
  Quantity decimal(18,4)
);
CREATE TABLE BP_SheetEvent (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  SheetTypeID int,
  SheetTypeName varchar(50) COLLATE NOCASE,
  SheetID int,
  SheetCode varchar(50) COLLATE NOCASE,
  LocID int,
  OperatorID int,
  OperateDate datetime,
  ActionID int,
  Remark varchar(200) COLLATE NOCASE
);
CREATE TABLE FOT_Pos (
  PosID int,
  PosCode varchar(50) COLLATE NOCASE,
  PosName varchar(50) COLLATE NOCASE,
  PosFullName varchar(50) COLLATE NOCASE,
  LocID int,
  AreaID int,
  RegionID int,
  CompanyID int,
  PosTypeID int,
  PosTypeID2 int,
  PosTypeID3 int,
  DefaultStoID int,
  CenterStoID int,
  LossStoID int,
  VIPID int,
  RelID int,
  Address varchar(50) COLLATE NOCASE,
  OpenDate datetime,
  CloseDate datetime,
  IsClosed bit,
  IsMarket bit,
  MarketYearlyRent decimal(18,4),
  PosPrinter varchar(50) COLLATE NOCASE,
  PosBillHeader varchar(50) COLLATE NOCASE,
  PosBillBottom varchar(50) COLLATE NOCASE,
  SpentPoint decimal(18,4),
  LocTypeID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(PosID)
);
CREATE TABLE FOR_PosParameters (
  PosID int,
  ParaCode varchar(50) COLLATE NOCASE,
  ParaName varchar(50) COLLATE NOCASE,
  DefaultValue varchar(50) COLLATE NOCASE,
  DefaultTag varchar(50) COLLATE NOCASE,
  IsModify bit,
  PRIMARY KEY(PosID,ParaCode)
);
-- The default POS parameters: a store gets this set when it is saved (the seeded POS 9090 too); 5030 POS设置 edits them.
CREATE TRIGGER FOT_Pos_PosParameters AFTER INSERT ON FOT_Pos
BEGIN
  INSERT INTO FOR_PosParameters (PosID, ParaCode, ParaName, DefaultValue, DefaultTag, IsModify) VALUES
  (NEW.PosID, '001', '小票打印份数', '1', '', 1),
  (NEW.PosID, '002', '抹零方式', '0', '不抹零', 1);
END;
CREATE TABLE FOR_PosStorage (
  PosID int,
  StoID int,
  PRIMARY KEY(PosID,StoID)
);
CREATE TABLE FOT_PosTeam (
  TeamID int,
  PosID int,
  TeamCode varchar(50) COLLATE NOCASE,
  TeamName varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(TeamID)
);
CREATE TABLE FOR_PosPrintTemplate (
  ID int,
  PosID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  Template nvarchar(4000) COLLATE NOCASE,
  IsEnable bit,
  Remark varchar(50) COLLATE NOCASE,
  PRIMARY KEY(ID)
);
CREATE TABLE FOT_PosPayment (
  PaymentID int,
  PosID int,
  PaymentCode varchar(50) COLLATE NOCASE,
  PaymentName varchar(50) COLLATE NOCASE,
  PaymentType int,
  Rate decimal(18,4),
  CourseID int,
  IsCredit bit,
  ISNoChange bit,
  IsDefault bit,
  IsRef bit,
  IsUse bit,
  Isperform bit,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(PaymentID)
);
CREATE TABLE FOR_PosUser (
  PosID int,
  UserID int,
  DefaultStoID int,
  MinDiscount decimal(18,4),
  Remark varchar(50) COLLATE NOCASE,
  guide bit,
  Cashier bit,
  Staff bit,
  Admin bit,
  Approve bit,
  CancelConfirm bit,
  RePrint bit,
  Manager bit,
  Return bit,
  ModData bit,
  CancelSheet bit,
  DailyState bit,
  CancelDailyState bit,
  PRIMARY KEY(PosID,UserID)
);
CREATE TABLE BRD_ModPriceReason (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE BRD_Weather (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOT_PosRegion (
  ID int,
  PosID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOT_PosGuide (
  ID int,
  PosID int,
  RegionID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOT_PosGatherProject (
  ID int,
  PosID int,
  PRIMARY KEY(ID)
);
CREATE TABLE BRT_PosSheet (
  SheetID int,
  SheetCode varchar(50) COLLATE NOCASE,
  SheetDate datetime,
  PosID int,
  CardID int,
  MakerID int,
  Quantity decimal(18,4),
  Amount decimal(18,4),
  StatusID int,
  PRIMARY KEY(SheetID)
);
CREATE TABLE FCD_CardType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  PeriodDate int,
  IntegralDate int,
  IntegralLimit int,
  IntegralChange decimal(18,4),
  DeductionProportion decimal(18,4),
  IsShare bit,
  IsCardNotify bit,
  IsIntegralNotify bit,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FCT_VIP (
  VIPID int,
  VIPCode varchar(50) COLLATE NOCASE,
  VIPName varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  Sex bit,
  Birthday datetime,
  Mobile varchar(50) COLLATE NOCASE,
  Tel varchar(50) COLLATE NOCASE,
  Fax varchar(50) COLLATE NOCASE,
  Email varchar(50) COLLATE NOCASE,
  IC varchar(50) COLLATE NOCASE,
  Address varchar(50) COLLATE NOCASE,
  City varchar(50) COLLATE NOCASE,
  Province varchar(50) COLLATE NOCASE,
  Country varchar(50) COLLATE NOCASE,
  ZipCode varchar(50) COLLATE NOCASE,
  Password varchar(50) COLLATE NOCASE,
  IsUsePassword bit,
  Status int,
  OrgID int,
  LocID int,
  PosID int,
  AreaID int,
  RegionID int,
  GuideUserID int,
  CreaterID int,
  CreateDate datetime,
  WXOpenId varchar(50) COLLATE NOCASE,
  WXUserName varchar(50) COLLATE NOCASE,
  editer int,
  editTime datetime,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(VIPID)
);
CREATE TABLE FCT_Card (
  CardID int,
  CardCode varchar(50) COLLATE NOCASE,
  VIPID int,
  CardTypeID int,
  CardStatusID int,
  CreateDate datetime,
  editer int,
  editTime datetime,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(CardID)
);
CREATE TABLE BP_JF (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AccDate datetime,
  CardID int,
  SheetTypeID int,
  SheetID int,
  SheetCode varchar(50) COLLATE NOCASE,
  Point decimal(18,4),
  Remark varchar(50) COLLATE NOCASE
);
CREATE TABLE BD_SheetType (
  ID int,
  Name varchar(50) COLLATE NOCASE,
  PRIMARY KEY(ID)
);
CREATE TABLE VC_Coupons (
  CouponsID int,
  CouponsCode varchar(50) COLLATE NOCASE,
  CouponsName varchar(50) COLLATE NOCASE,
  CouponsType int,
  LowSaleNum decimal(18,4),
  ReducePrice decimal(18,4),
  TotalNum int,
  Received int,
  Used int,
  TimeRange int,
  DayNum int,
  BeginDate datetime,
  EndDate datetime,
  CreateDate datetime,
  Remark varchar(50) COLLATE NOCASE,
  MakerID int,
  LocID int,
  StatusID int,
  CheckGoods int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(CouponsID)
);
CREATE TABLE VC_VipCoupon (
  CouponID varchar(20) COLLATE NOCASE,
  CouponCode varchar(50) COLLATE NOCASE,
  SheetID int,
  CardID int,
  CouponsID int,
  WelfareID int,
  IsUse int,
  IsDeleted bit DEFAULT 0,
  BeginDate datetime,
  EndDate datetime,
  CreateDate datetime,
  MarkerID int,
  Remark varchar(50) COLLATE NOCASE,
  SUserID int,
  SUserDate datetime,
  PRIMARY KEY(CouponID)
);
CREATE TABLE BRT_PosSheetCoupon (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  SheetID int,
  CouponID varchar(50) COLLATE NOCASE,
  Eventer int,
  Accdate datetime,
  VerifyReturn int,
  Remark varchar(50) COLLATE NOCASE
);
CREATE TABLE VC_Welfare (
  WelfareID int,
  WelfareCode varchar(50) COLLATE NOCASE,
  WelfareName varchar(50) COLLATE NOCASE,
  BeginDate datetime,
  EndDate datetime,
  LocID int,
  StatusID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(WelfareID)
);
CREATE TABLE VC_WelfareCoupons (
  WelfareID int,
  CouponsID int,
  Value int,
  PRIMARY KEY(WelfareID,CouponsID)
);
CREATE TABLE BRR_CardTypeWelfare (
  WelfareID int,
  TypeID int,
  PRIMARY KEY(WelfareID,TypeID)
);
CREATE TABLE VC_BatchCouponLog (
  SheetID int,
  PRIMARY KEY(SheetID)
);
CREATE TABLE FGT_GoodsCode_StoPrice (
  GCodeID int,
  StoID int,
  Price decimal(18,4),
  VIPPrice decimal(18,4),
  SheetCode varchar(50) COLLATE NOCASE,
  PRIMARY KEY(GCodeID,StoID)
);
CREATE TABLE FGD_GoodsColor (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_GoodsColorGroup (
  ColorGroupID int,
  ColorGroupCode varchar(50) COLLATE NOCASE,
  ColorGroupName varchar(64) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ColorGroupID)
);
CREATE TABLE FGD_GoodsColorGroupMap (
  ID int,
  ColorGroupID int,
  ColorID int,
  ShowOrder int,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_GoodsSizeGroup (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGR_GoodsGroupSize (
  SizeID int,
  GroupID int,
  SizeCode varchar(50) COLLATE NOCASE,
  SizeName varchar(50) COLLATE NOCASE,
  ShowOrder int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(SizeID)
);
CREATE TABLE FGD_Brand (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  MakerID int,
  MakerDate datetime,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_BrandBigType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_BrandMidType (
  ID int,
  BBTypeID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_BrandSmallType (
  ID int,
  BMTypeID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_GoodsExtendProperty (
  ID int,
  DBName varchar(50) COLLATE NOCASE,
  Caption varchar(50) COLLATE NOCASE,
  EditType int,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_GoodsExtendPropertyMap (
  ID int,
  PropertyID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGT_GoodsCredit (
  GCreditID int,
  OrgID int,
  GCodeID int,
  Credit decimal(18,4),
  BeginDate datetime,
  EndDate datetime,
  Remark varchar(50) COLLATE NOCASE,
  PRIMARY KEY(GCreditID)
);
CREATE TABLE GoodsMsgDetail (
  GoodsGroupID int,
  Img image,
  PRIMARY KEY(GoodsGroupID)
);
CREATE TABLE GoodsGroupJF (
  GoodsGroupID int,
  IsJF bit,
  PRIMARY KEY(GoodsGroupID)
);
CREATE TABLE TEMP_GoodsCodeInit (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  GoodsGroupName varchar(50) COLLATE NOCASE,
  ColorName varchar(50) COLLATE NOCASE,
  SizeName varchar(50) COLLATE NOCASE,
  BarCode varchar(50) COLLATE NOCASE
);
CREATE TABLE BD_Dict (
  ID int,
  TypeCode varchar(50) COLLATE NOCASE,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(TypeCode, ID)
);
CREATE TABLE FAD_AccountingCourse (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  ParentId int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FAT_AccountingYear (
  AccYID int,
  AccYCode varchar(50) COLLATE NOCASE,
  AccYName varchar(50) COLLATE NOCASE,
  Year int,
  StartDate datetime,
  EndDate datetime,
  IsCarryOver bit,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(AccYID)
);
CREATE TABLE FAT_AccountingMonth (
  AccMID int,
  AccYID int,
  AccMCode varchar(50) COLLATE NOCASE,
  AccMName varchar(50) COLLATE NOCASE,
  Month int,
  Quarter int,
  SemiYear int,
  StartDate datetime,
  EndDate datetime,
  IsCarryOver bit,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(AccMID)
);
CREATE TABLE BCT_ContractMonth (
  MonthID int,
  MonthCode varchar(50) COLLATE NOCASE,
  MonthName varchar(50) COLLATE NOCASE,
  BeginDate datetime,
  EndDate datetime,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(MonthID)
);
CREATE TABLE BD_SaleType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE BD_SheetProperty (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDefault bit,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOD_UnitType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  UnitTypeID int,
  CSTypeID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOD_UnitSubType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOT_RelatedUnit (
  RelID int,
  RelCode varchar(50) COLLATE NOCASE,
  RelName varchar(50) COLLATE NOCASE,
  RelFullName varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  UnitTypeID int,
  UnitSubTypeID int,
  CSTypeID int,
  LocID int,
  AreaID int,
  RegionID int,
  IsShare bit,
  IsLocked bit,
  LockDate datetime,
  IsClosed bit,
  OperateType int,
  RebatesPercen decimal(18,4),
  Credit_Limit decimal(18,4),
  MakerID int,
  MakerDate datetime,
  Remark varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(RelID)
);
CREATE TABLE FOT_RelatedUnitAddress (
  AddressID int,
  RelID int,
  AddressCode varchar(50) COLLATE NOCASE,
  AddressName varchar(50) COLLATE NOCASE,
  Phone varchar(50) COLLATE NOCASE,
  TaxNum varchar(50) COLLATE NOCASE,
  TaxAddress varchar(50) COLLATE NOCASE,
  OpenBank varchar(50) COLLATE NOCASE,
  Accounts varchar(50) COLLATE NOCASE,
  IsDefault bit,
  Status int,
  Remark varchar(50) COLLATE NOCASE,
  PRIMARY KEY(AddressID)
);
CREATE TABLE FOT_RelatedUnitContact (
  ContactID int,
  RelID int,
  ContactCode varchar(50) COLLATE NOCASE,
  ContactName varchar(50) COLLATE NOCASE,
  Tel varchar(50) COLLATE NOCASE,
  PhoneNumber varchar(50) COLLATE NOCASE,
  FinanceTel varchar(50) COLLATE NOCASE,
  IsDefault bit,
  Status int,
  Remark varchar(50) COLLATE NOCASE,
  PRIMARY KEY(ContactID)
);
CREATE TABLE FOD_PosType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDisc bit,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOD_PosType2 (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDisc bit,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FOD_PosType3 (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  IsDisc bit,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_SeriesType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_PostSeasonType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_DecadeType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_SeasonType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_GenderType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_DivisionType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_ChannelType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_StoryType (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_GoodsProperty1 (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_GoodsProperty2 (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGD_GoodsProperty3 (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGT_Fabric (
  ID int,
  Code varchar(50) COLLATE NOCASE,
  Name varchar(50) COLLATE NOCASE,
  HelpCode varchar(50) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(ID)
);
CREATE TABLE FGT_GoodsGroup (
  GoodsGroupID int,
  GoodsGroupCode varchar(32) COLLATE NOCASE,
  GoodsGroupName varchar(64) COLLATE NOCASE,
  ColorGroupID int,
  Unit varchar(16) COLLATE NOCASE,
  GoodsStatusID int,
  BrandID int,
  BBTypeID int,
  BMTypeID int,
  BSTypeID int,
  GSizeGID int,
  SeriesID int,
  PostSeasonID int,
  DecadeID int,
  SeasonID int,
  GenderID int,
  DivisionID int,
  ChannelID int,
  StoryID int,
  GoodsProperty1 int,
  GoodsProperty2 int,
  GoodsProperty3 int,
  FabricID int,
  RelID int,
  OperateType int,
  RebatesPercen decimal(18,4),
  Price decimal(18,4),
  CostPrice decimal(18,4),
  Discount decimal(18,4),
  SpecialPrice decimal(18,4),
  VIPPrice decimal(18,4),
  PresetPrice1 decimal(18,4),
  PresetPrice2 decimal(18,4),
  PresetPrice3 decimal(18,4),
  PresetPrice4 decimal(18,4),
  PresetPrice5 decimal(18,4),
  CostType decimal(18,4),
  OnLineDate datetime,
  AddDate datetime,
  ImportDate datetime,
  FactoryCode varchar(32) COLLATE NOCASE,
  HelpCode varchar(32) COLLATE NOCASE,
  Remark1 varchar(200) COLLATE NOCASE,
  Remark2 varchar(200) COLLATE NOCASE,
  Remark3 varchar(200) COLLATE NOCASE,
  BackCycle int,
  MakerID int,
  AuditorID int,
  AuditorDate datetime,
  IsUse bit,
  IsNoGoods bit DEFAULT 0,
  LocID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(GoodsGroupID)
);
CREATE TABLE FGT_Goods (
  GoodsID int,
  GoodsGroupID int,
  GoodsCode varchar(32) COLLATE NOCASE,
  GoodsName varchar(64) COLLATE NOCASE,
  Color varchar(50) COLLATE NOCASE,
  Unit varchar(16) COLLATE NOCASE,
  GoodsStatusID int,
  BrandID int,
  BBTypeID int,
  BMTypeID int,
  BSTypeID int,
  GSizeGID int,
  SeriesID int,
  PostSeasonID int,
  DecadeID int,
  SeasonID int,
  GenderID int,
  DivisionID int,
  ChannelID int,
  StoryID int,
  GoodsProperty1 int,
  GoodsProperty2 int,
  GoodsProperty3 int,
  FabricID int,
  Price decimal(18,4),
  CostPrice decimal(18,4),
  Discount decimal(18,4),
  SpecialPrice decimal(18,4),
  VIPPrice decimal(18,4),
  PresetPrice1 decimal(18,4),
  PresetPrice2 decimal(18,4),
  PresetPrice3 decimal(18,4),
  PresetPrice4 decimal(18,4),
  PresetPrice5 decimal(18,4),
  CostType decimal(18,4),
  OnLineDate datetime,
  AddDate datetime,
  ImportDate datetime,
  FactoryCode varchar(32) COLLATE NOCASE,
  HelpCode varchar(32) COLLATE NOCASE,
  Remark1 varchar(200) COLLATE NOCASE,
  Remark2 varchar(200) COLLATE NOCASE,
  Remark3 varchar(200) COLLATE NOCASE,
  IsNoGoods bit DEFAULT 0,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(GoodsID)
);
CREATE TABLE FGT_GoodsCode (
  GCodeID int,
  GoodsID int,
  GCodeCode varchar(50) COLLATE NOCASE,
  GCodeName varchar(100) COLLATE NOCASE,
  GSizeID int,
  BarCode varchar(50) COLLATE NOCASE,
  Price decimal(18,4),
  Discount decimal(18,4),
  CostPrice decimal(18,4),
  ShowOrder int,
  Remark varchar(200) COLLATE NOCASE,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(GCodeID)
);
CREATE VIEW View_JF AS SELECT CardID, CAST(SUM(Point) AS decimal(18,4)) AS Point FROM BP_JF GROUP BY CardID;
CREATE VIEW View_NoGoodsCode AS SELECT c.GCodeID AS GCodeID, c.GCodeCode AS GoodsCode, g.GoodsName AS GoodsName, g.Unit AS Unit
  FROM FGT_GoodsCode c JOIN FGT_Goods g ON g.GoodsID = c.GoodsID WHERE g.IsNoGoods = 1 AND c.IsDeleted = 0;
CREATE VIEW View_ArchiveGoods AS SELECT g.GoodsID, g.GoodsGroupID, g.GoodsCode, g.GoodsName, g.Color, g.Unit, g.Price, g.VIPPrice, g.Discount,
  gg.GoodsGroupCode, gg.GoodsGroupName, gg.FactoryCode, gg.HelpCode, b.Name AS BrandName, st.Name AS SeriesName, se.Name AS SeasonName,
  de.Name AS DecadeName, ge.Name AS GenderName, f.Name AS FabricName
  FROM FGT_Goods g JOIN FGT_GoodsGroup gg ON gg.GoodsGroupID = g.GoodsGroupID
  LEFT JOIN FGD_Brand b ON b.ID = gg.BrandID LEFT JOIN FGD_SeriesType st ON st.ID = gg.SeriesID
  LEFT JOIN FGD_SeasonType se ON se.ID = gg.SeasonID LEFT JOIN FGD_DecadeType de ON de.ID = gg.DecadeID
  LEFT JOIN FGD_GenderType ge ON ge.ID = gg.GenderID LEFT JOIN FGT_Fabric f ON f.ID = gg.FabricID;
-- M080 goods and codes made by the database, as the product's database makes them; every new key comes from the
-- data server's counter P005_TableID (the one GetTableID hands keys from), above both its last key and the table's MAX(key).
-- P005_MakeGoods: inserting a GoodsGroupID here makes that style's colour goods: each colour of its colour group
-- (FGD_GoodsColorGroupMap) that has no goods in the style yet (FGT_Goods.Color = the colour's name) gets one FGT_Goods row
-- carrying the style's attributes, GoodsCode = style code + colour code, GoodsName = style name + colour name. Deleted and
-- virtual styles make none. The view holds no rows; it only names the job the triggers below share.
CREATE VIEW P005_MakeGoods AS SELECT GoodsGroupID FROM FGT_GoodsGroup WHERE 0;
CREATE TRIGGER P005_MakeGoods_Insert INSTEAD OF INSERT ON P005_MakeGoods BEGIN
  INSERT INTO FGT_Goods (GoodsID, GoodsGroupID, GoodsCode, GoodsName, Color, Unit, GoodsStatusID, BrandID, BBTypeID, BMTypeID, BSTypeID,
    GSizeGID, SeriesID, PostSeasonID, DecadeID, SeasonID, GenderID, DivisionID, ChannelID, StoryID, GoodsProperty1, GoodsProperty2,
    GoodsProperty3, FabricID, Price, CostPrice, Discount, SpecialPrice, VIPPrice, PresetPrice1, PresetPrice2, PresetPrice3, PresetPrice4,
    PresetPrice5, CostType, OnLineDate, AddDate, ImportDate, FactoryCode, HelpCode, Remark1, Remark2, Remark3, IsNoGoods, IsDeleted)
  SELECT k.ID + ROW_NUMBER() OVER (ORDER BY m.ShowOrder, m.ID), gg.GoodsGroupID, gg.GoodsGroupCode || c.Code, gg.GoodsGroupName || c.Name,
    c.Name, gg.Unit, gg.GoodsStatusID, gg.BrandID, gg.BBTypeID, gg.BMTypeID, gg.BSTypeID, gg.GSizeGID, gg.SeriesID, gg.PostSeasonID,
    gg.DecadeID, gg.SeasonID, gg.GenderID, gg.DivisionID, gg.ChannelID, gg.StoryID, gg.GoodsProperty1, gg.GoodsProperty2,
    gg.GoodsProperty3, gg.FabricID, gg.Price, gg.CostPrice, gg.Discount, gg.SpecialPrice, gg.VIPPrice, gg.PresetPrice1, gg.PresetPrice2,
    gg.PresetPrice3, gg.PresetPrice4, gg.PresetPrice5, gg.CostType, gg.OnLineDate, gg.AddDate, gg.ImportDate, gg.FactoryCode,
    gg.HelpCode, gg.Remark1, gg.Remark2, gg.Remark3, 0, 0
  FROM FGT_GoodsGroup gg JOIN FGD_GoodsColorGroupMap m ON m.ColorGroupID = gg.ColorGroupID JOIN FGD_GoodsColor c ON c.ID = m.ColorID,
    (SELECT max(ifnull((SELECT max(GoodsID) FROM FGT_Goods), 0), ifnull((SELECT LastID FROM P005_TableID WHERE TableName = 'FGT_Goods'), 0)) AS ID) k
  WHERE gg.GoodsGroupID = NEW.GoodsGroupID AND gg.IsDeleted = 0 AND ifnull(gg.IsNoGoods, 0) = 0
    AND NOT EXISTS (SELECT 1 FROM FGT_Goods g WHERE g.GoodsGroupID = gg.GoodsGroupID AND g.Color = c.Name);
  INSERT OR REPLACE INTO P005_TableID (TableName, LastID) SELECT 'FGT_Goods',
    max(ifnull(max(GoodsID), 0), ifnull((SELECT LastID FROM P005_TableID WHERE TableName = 'FGT_Goods'), 0)) FROM FGT_Goods;
END;
-- A style added or saved again, and a colour added to a colour group, make the colour goods of the styles concerned.
CREATE TRIGGER FGT_GoodsGroup_MakeGoods AFTER INSERT ON FGT_GoodsGroup BEGIN
  INSERT INTO P005_MakeGoods (GoodsGroupID) VALUES (NEW.GoodsGroupID);
END;
CREATE TRIGGER FGT_GoodsGroup_MakeGoodsOnUpdate AFTER UPDATE ON FGT_GoodsGroup BEGIN
  INSERT INTO P005_MakeGoods (GoodsGroupID) VALUES (NEW.GoodsGroupID);
END;
CREATE TRIGGER FGD_GoodsColorGroupMap_MakeGoods AFTER INSERT ON FGD_GoodsColorGroupMap BEGIN
  INSERT INTO P005_MakeGoods (GoodsGroupID) SELECT GoodsGroupID FROM FGT_GoodsGroup WHERE ColorGroupID = NEW.ColorGroupID;
END;
-- A goods added gets its codes (FGT_GoodsCode): a goods of a style one per size of its size group (FGR_GoodsGroupSize) that it
-- has no code for yet, coded as 刷新条码 codes them (goods code + "-" + size code); a virtual goods (IsNoGoods, 5081) its one
-- code, coded as the goods. The codes take the goods' name and prices and carry no barcode yet.
CREATE TRIGGER FGT_Goods_MakeCodes AFTER INSERT ON FGT_Goods WHEN ifnull(NEW.IsNoGoods, 0) = 0 BEGIN
  INSERT INTO FGT_GoodsCode (GCodeID, GoodsID, GCodeCode, GCodeName, GSizeID, Price, Discount, CostPrice, ShowOrder, IsDeleted)
  SELECT k.ID + ROW_NUMBER() OVER (ORDER BY s.ShowOrder, s.SizeID), NEW.GoodsID, NEW.GoodsCode || '-' || s.SizeCode, NEW.GoodsName,
    s.SizeID, NEW.Price, NEW.Discount, NEW.CostPrice, s.ShowOrder, 0
  FROM FGR_GoodsGroupSize s,
    (SELECT max(ifnull((SELECT max(GCodeID) FROM FGT_GoodsCode), 0), ifnull((SELECT LastID FROM P005_TableID WHERE TableName = 'FGT_GoodsCode'), 0)) AS ID) k
  WHERE s.GroupID = NEW.GSizeGID AND s.IsDeleted = 0
    AND NOT EXISTS (SELECT 1 FROM FGT_GoodsCode c WHERE c.GoodsID = NEW.GoodsID AND c.GSizeID = s.SizeID);
  INSERT OR REPLACE INTO P005_TableID (TableName, LastID) SELECT 'FGT_GoodsCode',
    max(ifnull(max(GCodeID), 0), ifnull((SELECT LastID FROM P005_TableID WHERE TableName = 'FGT_GoodsCode'), 0)) FROM FGT_GoodsCode;
END;
CREATE TRIGGER FGT_Goods_MakeVirtualCode AFTER INSERT ON FGT_Goods WHEN NEW.IsNoGoods = 1 BEGIN
  INSERT INTO FGT_GoodsCode (GCodeID, GoodsID, GCodeCode, GCodeName, Price, Discount, CostPrice, ShowOrder, IsDeleted)
  SELECT max(ifnull((SELECT max(GCodeID) FROM FGT_GoodsCode), 0), ifnull((SELECT LastID FROM P005_TableID WHERE TableName = 'FGT_GoodsCode'), 0)) + 1,
    NEW.GoodsID, NEW.GoodsCode, NEW.GoodsName, NEW.Price, NEW.Discount, NEW.CostPrice, 1, 0;
  INSERT OR REPLACE INTO P005_TableID (TableName, LastID) SELECT 'FGT_GoodsCode',
    max(ifnull(max(GCodeID), 0), ifnull((SELECT LastID FROM P005_TableID WHERE TableName = 'FGT_GoodsCode'), 0)) FROM FGT_GoodsCode;
END;
-- Goods reactivated (已删除商品, 激活) show their style again: FGT_GoodsGroup_DELSECOND marks the style deleted with its goods.
CREATE TRIGGER FGT_Goods_Reactivate AFTER UPDATE OF IsDeleted ON FGT_Goods WHEN NEW.IsDeleted = 0 BEGIN
  UPDATE FGT_GoodsGroup SET IsDeleted = 0 WHERE GoodsGroupID = NEW.GoodsGroupID AND IsDeleted = 1;
END;
-- A goods deleted (已删除商品, 删除) takes its codes with it.
CREATE TRIGGER FGT_Goods_DeleteCodes AFTER DELETE ON FGT_Goods BEGIN
  DELETE FROM FGT_GoodsCode WHERE GoodsID = OLD.GoodsID;
END;
-- System options read by ClientUtility.SysOptionManage (e.g. 1021, 1024, 1026, 1027 = 'y'/'n'; 1001/1003/1005 = decimals of sums).
CREATE TABLE SYS_Option (
  OptionCode varchar(20) COLLATE NOCASE,
  OptionName varchar(100) COLLATE NOCASE,
  OptionValue varchar(200) COLLATE NOCASE,
  PRIMARY KEY(OptionCode)
);
-- M090: the documents behind 5093 历史单据查询, read only by the procedures P005M090_F007C001..C005 (stubs/DataServer/Procedures).
-- SheetTypeID holds the document type code the grids show (40010 采购订单, 25010 其它出库单, 35010 销售订单, 20020 库存盘点调整单, ...).
CREATE TABLE BPT_PurchaseSheet (
  SheetID int,
  SheetTypeID int,
  SheetCode varchar(50) COLLATE NOCASE,
  SheetDate datetime,
  AccDate datetime,
  StatusID int,
  LocID int,
  RelID int,
  Quantity decimal(18,4),
  Amount decimal(18,4),
  MakerID int,
  AuditorID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(SheetID)
);
CREATE TABLE BMT_MoveSheet (
  SheetID int,
  SheetTypeID int,
  SheetCode varchar(50) COLLATE NOCASE,
  SheetDate datetime,
  AccDate datetime,
  StatusID int,
  LocID int,
  StoID int,
  SendStoID int,
  ReceiveStoID int,
  Quantity decimal(18,4),
  Amount decimal(18,4),
  MakerID int,
  AuditorID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(SheetID)
);
CREATE TABLE BST_SaleSheet (
  SheetID int,
  SheetTypeID int,
  SheetCode varchar(50) COLLATE NOCASE,
  SheetDate datetime,
  AccDate datetime,
  StatusID int,
  LocID int,
  Quantity decimal(18,4),
  Amount decimal(18,4),
  MakerID int,
  AuditorID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(SheetID)
);
CREATE TABLE BIT_AdjustSheet (
  SheetID int,
  SheetTypeID int,
  SheetCode varchar(50) COLLATE NOCASE,
  SheetDate datetime,
  AccDate datetime,
  StatusID int,
  LocID int,
  Quantity decimal(18,4),
  Amount decimal(18,4),
  MakerID int,
  AuditorID int,
  IsDeleted bit DEFAULT 0,
  PRIMARY KEY(SheetID)
);
ALTER TABLE BRT_PosSheet ADD AccDate datetime;
ALTER TABLE BRT_PosSheet ADD AuditorID int;
ALTER TABLE BRT_PosSheet ADD IsAcc bit DEFAULT 0;
-- M030 门店信息收集设置 (F001C012): the project's code, name and whether it is in use.
ALTER TABLE FOT_PosGatherProject ADD Code varchar(50) COLLATE NOCASE;
ALTER TABLE FOT_PosGatherProject ADD Name varchar(50) COLLATE NOCASE;
ALTER TABLE FOT_PosGatherProject ADD IsUse bit DEFAULT 1;
ALTER TABLE FOT_PosGatherProject ADD IsDeleted bit DEFAULT 0;
-- M070 批量派券: one row per batch that the confirmation dialog F004 writes (the chosen card types, the coupons as
-- "CouponsID,quantity;...", how many members and coupons, whether SMS / WeChat notices were asked for); the batch's
-- coupons are the VC_VipCoupon rows with SheetID = the batch's SheetID.
ALTER TABLE VC_BatchCouponLog ADD CardTypeID varchar(200) COLLATE NOCASE;
ALTER TABLE VC_BatchCouponLog ADD CouponsVal varchar(500) COLLATE NOCASE;
ALTER TABLE VC_BatchCouponLog ADD VIPCount int;
ALTER TABLE VC_BatchCouponLog ADD CouponCount int;
ALTER TABLE VC_BatchCouponLog ADD IsSendSms bit DEFAULT 0;
ALTER TABLE VC_BatchCouponLog ADD IsSendWx bit DEFAULT 0;
ALTER TABLE VC_BatchCouponLog ADD LocID int;
ALTER TABLE VC_BatchCouponLog ADD MakerID int;
ALTER TABLE VC_BatchCouponLog ADD CreateDate datetime;
ALTER TABLE VC_BatchCouponLog ADD Remark varchar(200) COLLATE NOCASE;
-- M080 商品附加属性 (5085): the style's column of the seeded extended property 工艺 (FGD_GoodsExtendProperty.DBName).
ALTER TABLE FGT_GoodsGroup ADD ExtProperty1 int;
