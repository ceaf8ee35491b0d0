namespace Welvarix.EST.ApiTest.Tests
{
    #region Using Directives

    using System;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using Xunit;

    #endregion

    /// <summary>
    /// Opens the tester's window as the program builds it; the window holds one thread's controls,
    /// so the tests run one at a time.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FormTest"/> class.
        /// </summary>
        protected FormTest()
        {
            this.Form = new MainForm();
            this.Form.Show();
        }

        /// <summary>
        /// Gets the window.
        /// </summary>
        protected MainForm Form { get; }

        /// <summary>
        /// Closes the window.
        /// </summary>
        public virtual void Dispose()
        {
            this.Form.Dispose();
        }

        /// <summary>
        /// Finds a control of the window by name.
        /// </summary>
        /// <typeparam name="T">The control's type.</typeparam>
        /// <param name="name">The control's name.</param>
        /// <returns>The control.</returns>
        protected T Find<T>(string name)
            where T : Control
        {
            return (T)this.Form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Chooses a service type, as the user does in its drop-down list.
        /// </summary>
        /// <param name="serviceType">The service type's name.</param>
        protected void SelectServiceType(string serviceType)
        {
            ImageComboBoxEdit combo = this.Find<ImageComboBoxEdit>("cmbServiceType");
            combo.EditValue = combo.Items.Cast<object>().Single(item => item.ToString() == serviceType);
        }
    }
}
