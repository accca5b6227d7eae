// Stand-in for DevExpress.XtraTab (DevExpress WinForms tab control), built on System.Windows.Forms.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>
        /// Both do nothing here, unlike DevExpress, which holds back layout until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }
    }
}
