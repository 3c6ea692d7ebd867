// TEMPORARY: compile placeholders; the rights screens helper replaces these members and deletes this file.
namespace RightManage
{
    public partial class FrmQ_Operator { string m_strChName; bool m_NewAtx; DevComponents.DotNetBar.ButtonX btnEdit; void InitializeBLLDAL() { } void mthInput() { } void mthEdit(bool b) { } void mthDelete() { } }
}
