namespace Welvarix.EST.ApiTest
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;

    using Welvarix.EST;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    #endregion

    /// <summary>
    /// The connectivity API tester.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Enumerations

        /// <summary>
        /// Each member selects one helper call in BtnExecute_Click; PostData and GetRemoteQueryData
        /// also send the text of the Import Buffer tab.
        /// </summary>
        private enum ServiceType
        {
            GetData,
            GetJSONData,
            GetRemoteQueryData, 
            GetDataSchema, 
            PostData
        }

        #endregion
        
        #region Fields

        /// <summary>
        /// Import Buffer text.
        /// 
        /// Used in Services which required an Import Buffer [i.e.: ProcessAccountingTransaction].
        /// </summary>
        private string importBufferText = @"{     
     ""CstmTIN"" : ""000000004"",
     ""SeriesCode"" : ""ΠΑΡ"", 
     ""CsbrName"" : ""Branch1"", 
     ""PmmtName"" : ""ΜΕΤΡΗΤΑ"", 
     ""Lines"" : [
           {    
               ""CenlItemCode"" : ""ΕΙΔΗ-00000040"",
               ""CenlPrice"" : 15.34,
               ""CenlAMeasurementQty"" : 21.0
           }, 
           {    
               ""CenlItemCode"" : ""ΕΙΔΗ-00000001"", 
               ""CenlPrice"" : 5.34, 
               ""CenlAMeasurementQty"" : 1.0
           }, 
           {     
               ""CenlItemCode"" : ""ΕΙΔΗ-00000002"", 
               ""CenlPrice"" : 15.34, 
               ""CenlAMeasurementQty"" : 21.0
           }
     ]
}
";

        #endregion
        
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();

            this.InitControls();
        }

        #endregion
        
        #region Methods

        private void InitControls()
        {
            // These values are overwritten further down; package size ends at 50 and package
            // number at 1.
            this.numPackageSize.Value = 1024;
            this.numPackageNumber.Value = 1;
            // The combo lists the ServiceType members, and the code casts EditValue back to
            // ServiceType, so the enum names and the switch in BtnExecute_Click must stay in step.
            this.cmbServiceType.Properties.AddEnum(typeof(ServiceType));
            this.trlParams.Columns.Add(new TreeListColumn { Caption = "Param Names / Values", VisibleIndex = 0 });

            // Response Group
            this.grpResponse.Visible = false;
            // The memo and the grid share one panel and are filled to it; only one of them is made
            // visible at a time.
            this.memoResponse.Dock = DockStyle.Fill;
            this.grdResponse.Dock = DockStyle.Fill;

            // Events
            this.cmbServiceType.EditValueChanged += this.CmbServiceType_EditValueChanged;
            this.trlResponse.AfterFocusNode += this.TrlResponse_AfterFocusNode;
            this.btnParamsAddName.Click += this.BtnAddName_Click;
            this.btnParamsAddValue.Click += this.BtnAddValue_Click;
            this.btnParamsDelSelected.Click += this.BtnParamsDelSelected_Click;
            this.btnExecute.Click += this.BtnExecute_Click;

            // Defaults
            this.txtApplication.Text = "Welvarix.Suite";
            this.txtServerAddress.Text = "http://localhost:7024/exesjson";
            this.numPackageSize.Value = 50;
            // Setting EditValue fires the handler added above, which sets up the parameter tree
            // for GetData before the form is shown.
            this.cmbServiceType.EditValue = ServiceType.GetData;
        }

        /// <summary>
        /// Add a parameter Name node.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void BtnAddName_Click(object sender, EventArgs e)
        {
            // Add a TreeListNode with a single value, 
            // and leave it up to the user to enter the following values.
            TreeListNode nameNode = this.trlParams.AppendNode(new object[] { string.Empty }, null);
            nameNode.ExpandAll();
            this.trlParams.Focus();
            this.trlParams.FocusedNode = nameNode;
        }

        /// <summary>
        /// Add a parameter Value node.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void BtnAddValue_Click(object sender, EventArgs e)
        {
            TreeListNode focusedNode = this.trlParams.FocusedNode;
            
            // Add a child node only if a node is focused.
            if (focusedNode != null)
            {
                // If the focused node has a Parent
                // it cannot be used as a container of any values,
                // so we need to use its Parent
                if (focusedNode.ParentNode != null)
                {
                    // RootNode is used rather than ParentNode, so a value is always attached to a
                    // top-level name node and the tree never goes deeper than two levels.
                    focusedNode = focusedNode.RootNode;
                }

                // Get the First Level node of the focused Node
                // and add a child node to it.
                TreeListNode valueNode = this.trlParams.AppendNode(new object[] { string.Empty }, focusedNode);

                // Expand and Focus the First Level Node
                if (!focusedNode.Expanded)
                {
                    focusedNode.Expand(false);
                }

                this.trlParams.Focus();
                this.trlParams.FocusedNode = valueNode;
            }
        }

        /// <summary>
        /// The Delete Selected node button clicked.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnParamsDelSelected_Click(object sender, EventArgs e)
        {
            this.trlParams.DeleteSelectedNodes();
        }

        /// <summary>
        /// The on combo index changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void CmbServiceType_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cmbServiceType.EditValue != null)
            {
                if ((ServiceType)this.cmbServiceType.EditValue == ServiceType.PostData)
                {
                    this.tabImportBuffer.PageVisible = true;
                    this.tabImportBuffer.Text = @"Import Buffer";
                    // Choosing PostData replaces whatever the user typed in the buffer with the
                    // sample document.
                    this.memoImportBuffer.Text = this.importBufferText;
                }
                else if ((ServiceType)this.cmbServiceType.EditValue == ServiceType.GetRemoteQueryData)
                {
                    this.tabImportBuffer.PageVisible = true;
                    this.tabImportBuffer.Text = @"Query";
                    // Choosing GetRemoteQueryData empties the memo, which then holds the query
                    // text passed to the service.
                    this.memoImportBuffer.Text = string.Empty;
                }
                else
                {
                    // Every other service type clears all user parameters and puts back one
                    // "@itemIDs" name node with no values, which is sent as null unless values are
                    // added.
                    this.tabImportBuffer.PageVisible = false;

                    this.trlParams.ClearNodes();

                    this.trlParams.Nodes.Add(new object[] { "@itemIDs" });
                }
            }
        }

        /// <summary>
        /// Execute button clicked.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The event args.
        /// </param>
        private void BtnExecute_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbServiceType.EditValue != null)
                {
                    // Both viewers are hidden before the call so that a failing request leaves no
                    // reply from an earlier run on screen.
                    this.grdResponse.Visible = false;
                    this.memoResponse.Visible = false;

                    // RequestData should be a Dictionary<string, object>.
                    Dictionary<string, object> requestDictionary = new Dictionary<string, object>();

                    // Clean the Parameters Nodes list of empty Name Nodes.
                    for (int i = this.trlParams.Nodes.Count - 1; i >= 0; i--)
                    {
                        // A name that is only whitespace is also removed, since the text is
                        // trimmed before the test.
                        if (string.IsNullOrEmpty(this.trlParams.Nodes[i].GetDisplayText(0).Trim()))
                        {
                            this.trlParams.Nodes.Remove(this.trlParams.Nodes[i]);
                        }
                    }

                    // Read the Parameters Nodes and create a Dictionary with them.
                    foreach (TreeListNode nameNode in this.trlParams.Nodes)
                    {
                        List<string> values =
                            nameNode.Nodes.AsEnumerable()
                                .Select(childNode => childNode.GetDisplayText(0))
                                .ToList();

                        // ToList never returns null, so this branch is not reached; the empty case
                        // below is the one that sends a null value for a name with no children.
                        if (values == null)
                        {
                            requestDictionary[nameNode.GetDisplayText(0)] = null;
                        }
                        else if (values.Count == 0)
                        {
                            requestDictionary[nameNode.GetDisplayText(0)] = null;
                        }
                        else if (values.Count == 1)
                        {
                            requestDictionary[nameNode.GetDisplayText(0)] = values[0];
                        }
                        else
                        {
                            // Two or more child values go to the server as a List<string>, so the
                            // same parameter arrives as a plain string with one value and as an
                            // array with several.
                            requestDictionary[nameNode.GetDisplayText(0)] = values;
                        }
                    }

                    // Passed by reference, so Login may overwrite this starting value of 1.
                    int resultTimeout = 1;
                    string connectionID = exesHelper.Login(
                        this.txtServerAddress.Text,
                        this.txtAPICode.Text,
                        this.txtApplication.Text,
                        this.txtAlias.Text,
                        this.txtUsername.Text,
                        this.txtPassword.Text,
                        requestDictionary,
                        ref resultTimeout,
                        (int)this.numTimeout.Value);

                    // We have logged in succefully. 
                    // Proceed with the Service Execution.
                    string responseJSON = null;

                    // The server is asked for a service only after Login succeeds; a failed login
                    // throws and the catch below reports it, so no service call is made with an
                    // empty connection ID.
                    switch ((ServiceType)this.cmbServiceType.EditValue)
                    {
                        case ServiceType.GetData:
                             responseJSON = exesHelper.GetData(
                                 this.txtServerAddress.Text,
                                 connectionID,
                                 this.txtAPICode.Text,
                                 this.txtService.Text.Trim(),
                                 (int)this.numPackageNumber.Value,
                                 (int)this.numPackageSize.Value,
                                 requestDictionary,
                                 (int)this.numTimeout.Value);

                            break;
                        case ServiceType.GetJSONData:
                            responseJSON = exesHelper.GetJSONData(
                                this.txtServerAddress.Text,
                                connectionID,
                                this.txtAPICode.Text,
                                this.txtService.Text.Trim(),
                                (int)this.numPackageNumber.Value,
                                (int)this.numPackageSize.Value,
                                requestDictionary,
                                (int)this.numTimeout.Value);

                            break;
                        case ServiceType.GetRemoteQueryData:
                            responseJSON = exesHelper.GetRemoteQueryData(
                                this.txtServerAddress.Text,
                                connectionID,
                                this.txtAPICode.Text,
                                this.txtService.Text.Trim(),
                                (int)this.numPackageNumber.Value,
                                (int)this.numPackageSize.Value,
                                requestDictionary,
                                this.memoImportBuffer.Text,
                                (int)this.numTimeout.Value);

                            break;     
                        case ServiceType.GetDataSchema:
                            responseJSON = exesHelper.GetDataSchema(
                                this.txtServerAddress.Text,
                                connectionID,
                                this.txtAPICode.Text,
                                this.txtService.Text.Trim(),
                                (int)this.numPackageNumber.Value,
                                (int)this.numPackageSize.Value,
                                requestDictionary,
                                (int)this.numTimeout.Value);

                            break;   
                        case ServiceType.PostData:
                            responseJSON = exesHelper.PostData(
                                this.txtServerAddress.Text,
                                connectionID,
                                this.txtAPICode.Text,
                                this.txtService.Text.Trim(),
                                requestDictionary,
                                this.memoImportBuffer.Text,
                                (int)this.numTimeout.Value);

                            break;   
                    }

                    if (responseJSON != null)
                    {
                        // Parse JSON into a JObject.
                        JObject responseObject = JObject.Parse(responseJSON);

                        // Old nodes are cleared first so the tree shows only the latest response.
                        this.trlResponse.ClearNodes();

                        // BeginUnboundLoad and EndUnboundLoad wrap the recursive build so that the
                        // tree is refreshed once after all nodes are added.
                        this.trlResponse.BeginUnboundLoad();
                        this.BuildTreeList(this.trlResponse, responseObject, null);
                        this.trlResponse.EndUnboundLoad();

                        this.grpResponse.Visible = true;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The response tree list node focused.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void TrlResponse_AfterFocusNode(object sender, NodeEventArgs e)
        {
            // The node Tag is expected to hold the JToken type of the value; a node with any other
            // Tag yields null and leaves both viewers as they are.
            JTokenType? nodeType = e.Node.Tag as JTokenType?;

            // If node is not empty.
            if (nodeType != null)
            {
                this.memoResponse.Visible = false;
                this.grdResponse.Visible = false;

                // An array node is shown in the grid by deserializing its value text as a
                // DataTable; an array whose items are not flat objects with matching fields makes
                // this throw, and the exception is not caught here.
                if (nodeType != null && nodeType == JTokenType.Array)
                {
                    // Expecting array return values to be JSON Data Tables.

                    DataTable dataTable = JsonConvert.DeserializeObject<DataTable>(e.Node.GetDisplayText(this.trlColValue));

                    // Between BeginUpdate and EndUpdate the grid repaints once; BestFitColumns
                    // runs after EndUpdate so the widths are measured on the new data.
                    this.grdResponse.BeginUpdate();
                    // Clearing the columns and setting the source to null first makes the grid
                    // rebuild its columns from the new table instead of keeping those of the
                    // previous array.
                    this.gvResponse.Columns.Clear();
                    this.grdResponse.DataSource = null;
                    this.grdResponse.DataSource = dataTable;
                    this.grdResponse.EndUpdate();
                    this.gvResponse.BestFitColumns();

                    this.grdResponse.Visible = true;
                }
                else
                {
                    // Any other node type is re-parsed from its displayed text and re-indented, so
                    // a value column holding text that is not valid JSON throws here.
                    this.memoResponse.Text =
                        JToken.Parse(e.Node.GetDisplayText(this.trlColValue)).ToString(
                            Formatting.Indented);
                    this.memoResponse.Visible = true;
                }
            }
        }

        /// <summary>
        /// Adds one node per property of an object, or per item of an array, under the parent
        /// node, and below each node those of its value.
        /// </summary>
        /// <param name="treeList">
        /// The tree list.
        /// </param>
        /// <param name="token">
        /// The object or array.
        /// </param>
        /// <param name="parentNode">
        /// The parent node; null for the top level.
        /// </param>
        private void BuildTreeList(TreeList treeList, JToken token, TreeListNode parentNode)
        {
            int index = 0;
            foreach (JToken child in token.Children())
            {
                // A property is named by its name, an array item by its index.
                JProperty property = child as JProperty;
                JToken value = property != null ? property.Value : child;

                // The value's JSON text is kept unindented, so a string keeps its quotes and the
                // text parses again in TrlResponse_AfterFocusNode.
                TreeListNode node = treeList.AppendNode(
                    new object[] { property != null ? property.Name : index.ToString(), value.ToString(Formatting.None) },
                    parentNode);
                node.Tag = value.Type;

                if (value.HasValues)
                {
                    this.BuildTreeList(treeList, value, node);
                }

                index++;
            }
        }
        #endregion
    }
}
