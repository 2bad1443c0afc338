/*
 * Lists the screens the main menu can offer. Each entry pairs a menu title with the full name of a
 * form type in the P005 assembly and the arguments for that form's constructor. MainForm passes
 * Args to Activator.CreateInstance, so their count and types must fit a public constructor of the
 * named form.
 */
namespace Client
{
    /// <summary>A menu entry: the screen's SheetName, its form's type name and the form's constructor arguments.</summary>
    public class Screen
    {
        public readonly string Title, TypeName;
        /// <summary>
        /// An empty array when no arguments are given, because params fills it; the form then needs
        /// a parameterless constructor.
        /// </summary>
        public readonly object[] Args;
        /// <summary>
        /// Entries may share a type name and differ only in Args, as the 5180 and 5280 entries do
        /// with P005.M080.F101.
        /// </summary>
        public Screen(string title, string typeName, params object[] args) { Title = title; TypeName = typeName; Args = args; }

        /// <summary>Every P005 screen; entries whose form is not in the build are left out of the menu.</summary>
        public static readonly Screen[] All =
        {
            new Screen("5010、组织、地点", "P005.M010.F001"),
            new Screen("5020、仓库", "P005.M020.F001"),
            new Screen("5030、门店", "P005.M030.F001"),
            new Screen("5040、角色", "P005.M040.F001"),
            new Screen("5050、职员", "P005.M050.F001"),
            new Screen("5060、分销客户", "P005.M060.F001"),
            new Screen("5061、团购客户", "P005.M060.F002"),
            new Screen("5062、供应商", "P005.M060.F003"),
            new Screen("5063、品牌权限设置", "P005.M060.F004"),
            new Screen("5064、往来单位", "P005.M060.F005"),
            new Screen("5070、会员", "P005.M070.F001"),
            new Screen("5071、会员信息", "P005.M070.F002"),
            new Screen("5080、商品档案", "P005.M080.F001"),
            new Screen("5081、虚拟商品", "P005.M080.F002"),
            new Screen("5082、商品主要属性", "P005.M080.F003"),
            new Screen("5083、商品辅助属性", "P005.M080.F004"),
            new Screen("5084、兑换设置", "P005.M080.F005"),
            new Screen("5085、商品附加属性", "P005.M080.F007"),
            new Screen("5086、条码导入", "P005.M080.F012"),
            new Screen("5180、商品档案", "P005.M080.F101", "5180"),
            new Screen("5280、自营商品档案", "P005.M080.F101", "5280"),
            new Screen("5090、会计科目", "P005.M090.F001"),
            new Screen("5091、会计期间", "P005.M090.F002"),
            new Screen("5092、地区、公司", "P005.M090.F003"),
            new Screen("5093、公司", "P005.M090.F004"),
            new Screen("5094、期货期间", "P005.M090.F005"),
            new Screen("5095、销售类型", "P005.M090.F006"),
            new Screen("5093、历史单据查询", "P005.M090.F007"),
            new Screen("5097、单据性质", "P005.M090.F008"),
        };
    }
}
