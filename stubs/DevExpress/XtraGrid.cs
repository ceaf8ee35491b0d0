// Stands in for the DevExpress control suite, which is not served here: the grid, on
// System.Windows.Forms.DataGridView, and its view, whose settings act on that grid.
namespace DevExpress.XtraGrid
{
    #region Using Directives

    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using DevExpress.XtraGrid.Views.Base;

    #endregion

    /// <summary>
    /// A grid of rows from its data source.
    /// </summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GridControl"/> class, with no row for
        /// adding rows.
        /// </summary>
        public GridControl()
        {
            this.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Gets or sets the view that shows the rows.
        /// </summary>
        public BaseView MainView { get; set; }

        /// <summary>
        /// Gets the grid's views.
        /// </summary>
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        /// <summary>
        /// Stops laying out the grid while it changes.
        /// </summary>
        public void BeginUpdate()
        {
            this.SuspendLayout();
        }

        /// <summary>
        /// Lays out the grid after it changed.
        /// </summary>
        public void EndUpdate()
        {
            this.ResumeLayout();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    #region Using Directives

    using System.ComponentModel;

    #endregion

    /// <summary>
    /// A view of a grid's rows.
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        /// <summary>
        /// Gets or sets the grid.
        /// </summary>
        public GridControl GridControl { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    #region Using Directives

    using System.Windows.Forms;

    using DevExpress.XtraGrid.Views.Base;

    #endregion

    /// <summary>
    /// The behaviour options of a grid view.
    /// </summary>
    public class GridBehaviorOptions
    {
        private readonly GridView view;

        /// <summary>
        /// Initializes a new instance of the <see cref="GridBehaviorOptions"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GridBehaviorOptions(GridView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user can't edit the rows.
        /// </summary>
        public bool ReadOnly
        {
            get { return this.view.GridControl.ReadOnly; }
            set { this.view.GridControl.ReadOnly = value; }
        }
    }

    /// <summary>
    /// The selection options of a grid view.
    /// </summary>
    public class GridSelectionOptions
    {
        private readonly GridView view;

        /// <summary>
        /// Initializes a new instance of the <see cref="GridSelectionOptions"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GridSelectionOptions(GridView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Gets or sets a value indicating whether several rows can be selected.
        /// </summary>
        public bool MultiSelect
        {
            get { return this.view.GridControl.MultiSelect; }
            set { this.view.GridControl.MultiSelect = value; }
        }
    }

    /// <summary>
    /// The view options of a grid view.
    /// </summary>
    public class GridViewOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether the panel for grouping by a column is shown;
        /// the grid has no grouping, so it shows none either way.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
    }

    /// <summary>
    /// A view of a grid's rows in columns.
    /// </summary>
    public class GridView : BaseView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GridView"/> class.
        /// </summary>
        public GridView()
        {
            this.OptionsBehavior = new GridBehaviorOptions(this);
            this.OptionsSelection = new GridSelectionOptions(this);
        }

        /// <summary>
        /// Gets the behaviour options.
        /// </summary>
        public GridBehaviorOptions OptionsBehavior { get; }

        /// <summary>
        /// Gets the selection options.
        /// </summary>
        public GridSelectionOptions OptionsSelection { get; }

        /// <summary>
        /// Gets the view options.
        /// </summary>
        public GridViewOptions OptionsView { get; } = new GridViewOptions();

        /// <summary>
        /// Gets the grid's columns.
        /// </summary>
        public DataGridViewColumnCollection Columns
        {
            get { return this.GridControl.Columns; }
        }

        /// <summary>
        /// Sizes each column to its content.
        /// </summary>
        public void BestFitColumns()
        {
            this.GridControl.AutoResizeColumns();
        }
    }
}
