using System.Windows.Forms;

namespace CSC12M25CMP19
{
    /// <summary>
    /// Shows a ProgressForm. The caller keeps its own message loop busy while it sets these, so each
    /// change is painted at once.
    /// </summary>
    public class ProgressDialog
    {
        private ProgressForm _form = new ProgressForm();

        public string Title
        {
            set { _form.Text = value; _form.Update(); }
        }

        public string Message
        {
            set { _form.Label1.Text = value; _form.Label1.Update(); }
        }

        public int Minimum
        {
            set { _form.ProgressBar1.Minimum = value; }
        }

        public int Maximum
        {
            set { _form.ProgressBar1.Maximum = value; }
        }

        public int Value
        {
            set
            {
                // The bar stays at its end once the value passes Maximum.
                _form.ProgressBar1.Value = System.Math.Min(value, _form.ProgressBar1.Maximum);
                _form.ProgressBar1.Update();
            }
        }

        public void Show(IWin32Window owner)
        {
            _form.Show(owner);
            _form.Update();
        }

        public void Close()
        {
            _form.Close();
        }
    }
}
