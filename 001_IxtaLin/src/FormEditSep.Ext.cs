/*
 * The extension of separation method files, which the editor's Load and Save As dialogs filter on.
 */
namespace IxtaLin
{
    public partial class FormEditSep
    {
        public const string MethodExtSep = ".mthd";
    }
}
