// Stand-in for the maker's PosCommons library: the POS touch button.
namespace PosCommons.UI
{
    /// <summary>The POS touch button: a DevExpress SimpleButton.</summary>
    public class SoundButton : DevExpress.XtraEditors.SimpleButton
    {
    }
}
