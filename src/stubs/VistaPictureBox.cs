// Stand-in for the VistaPictureBox control: a plain PictureBox.
namespace VistaPicturebox
{
    public class VistaPictureBox : System.Windows.Forms.PictureBox
    {
    }
}
