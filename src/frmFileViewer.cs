/*
 * Shows an image file in a form sized to fit it, with the caller's file type as the title.
 */
using System.Windows.Forms;
using System.IO;


namespace OPRefer
{
    public partial class frmFileViewer : DevComponents.DotNetBar.Office2007Form
    {
        public frmFileViewer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the whole file into memory and decodes it as an image. A missing file leaves the
        /// form blank with only the title set.
        /// </summary>
        public void load(string filename, string fileType)
        {
            this.Text = fileType;
            FileInfo fi = new FileInfo(filename);

            if (fi.Exists)
            {
                FileStream fs = File.OpenRead(filename);
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                fs.Close();


                MemoryStream ms = new MemoryStream(bytes);
                pictureBox1.Image = System.Drawing.Image.FromStream(ms);
                // Pads the form over the image size: a 300×200 image gives a 305×230 form.
                this.Width = (pictureBox1.Image.Width + 5);
                this.Height = (pictureBox1.Image.Height + 30);
            }
        }
 
    }
}
