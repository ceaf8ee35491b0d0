// Stands in for the DevExpress control suite, which is not served here: the tab control, on
// System.Windows.Forms.TabControl.
namespace DevExpress.XtraTab
{
    #region Using Directives

    using System.ComponentModel;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// A set of tab pages.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>
        /// Gets or sets the page shown.
        /// </summary>
        public XtraTabPage SelectedTabPage
        {
            get { return this.SelectedTab as XtraTabPage; }
            set { this.SelectedTab = value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A tab page that can be taken out of its control's strip and put back in its place.
    /// </summary>
    public class XtraTabPage : TabPage
    {
        private TabControl owner;

        private int index;

        /// <summary>
        /// Gets or sets a value indicating whether the page stands in its control's strip.
        /// </summary>
        public bool PageVisible
        {
            get
            {
                return this.Parent != null;
            }

            set
            {
                if (!value && this.Parent is TabControl tabControl)
                {
                    this.owner = tabControl;
                    this.index = tabControl.TabPages.IndexOf(this);
                    tabControl.TabPages.Remove(this);
                }
                else if (value && this.Parent == null && this.owner != null)
                {
                    this.owner.TabPages.Insert(this.index, this);
                }
            }
        }
    }
}
