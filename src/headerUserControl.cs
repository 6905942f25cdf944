using System.Windows.Forms;
using ZedGraph; 


namespace LandeNia
{
    public partial class headerUserControl : UserControl
    {
        public headerUserControl()
        {
            // The date, time, time-limit and subject labels are public, so code outside this
            // control can set their text.
            InitializeComponent();
        }
    }
}
