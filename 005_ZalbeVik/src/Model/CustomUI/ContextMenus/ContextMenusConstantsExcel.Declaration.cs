using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;

namespace ZalbeVik.Model.CustomUI.ContextMenus {
	partial class ContextMenusConstantsExcel : ContextMenusConstants {}
}
