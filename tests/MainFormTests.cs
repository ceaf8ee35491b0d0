/*
 * Each test drives the main window the way a user would: it looks controls up by name, clicks
 * buttons with PerformClick or picks a service type in the combo, then checks control text, tree
 * nodes and whether the buffer tab exists. The base class builds a fresh window before each test
 * and disposes it afterwards, so no test sees another's changes. The assembly attribute here turns
 * off parallel test runs for the whole assembly.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Welvarix.EST.ApiTest.Tests
{
    #region Using Directives

    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;

    using Xunit;

    #endregion

    /// <summary>
    /// The window's start, its parameter tree and its service types.
    /// </summary>
    public class MainFormTests : FormTest
    {
        [Fact]
        public void Start_ShowsTheDefaults()
        {
            Assert.Equal("Welvarix.Suite", this.Find<TextEdit>("txtApplication").Text);
            Assert.Equal("http://localhost:7024/exesjson", this.Find<TextEdit>("txtServerAddress").Text);
            Assert.Equal(50, this.Find<NumericUpDown>("numPackageSize").Value);
            Assert.Equal(1, this.Find<NumericUpDown>("numPackageNumber").Value);
            Assert.Equal("GetData", this.Find<ImageComboBoxEdit>("cmbServiceType").EditValue.ToString());
            // At start there is no buffer tab, so this checks for an empty Find result, because
            // the Single-based helper would throw on it.
            Assert.Empty(this.Form.Controls.Find("tabImportBuffer", true));

            TreeListNode itemIDs = this.Find<TreeList>("trlParams").Nodes.Single();
            Assert.Equal("@itemIDs", itemIDs.GetDisplayText(0));
            Assert.Equal(0, itemIDs.Nodes.Count);
        }

        [Fact]
        public void Parameters_AddNameAddValueAndDeleteSelected()
        {
            TreeList parameters = this.Find<TreeList>("trlParams");

            this.Find<SimpleButton>("btnParamsAddName").PerformClick();
            Assert.Equal(2, parameters.Nodes.Count);
            Assert.Equal(string.Empty, parameters.Nodes[1].GetDisplayText(0));
            // The new name node takes the focus, so the first name node must be refocused before
            // values are added under it.
            Assert.Same(parameters.Nodes[1], parameters.FocusedNode);

            // A value added while a value is focused goes under that value's name node.
            parameters.FocusedNode = parameters.Nodes[0];
            this.Find<SimpleButton>("btnParamsAddValue").PerformClick();
            this.Find<SimpleButton>("btnParamsAddValue").PerformClick();
            TreeListNode itemIDs = parameters.Nodes[0];
            Assert.Equal(2, itemIDs.Nodes.Count);
            // Two clicks give itemIDs two value nodes, and the second one, at index 1, ends up
            // focused.
            Assert.Same(itemIDs.Nodes[1], parameters.FocusedNode);

            this.Find<SimpleButton>("btnParamsDelSelected").PerformClick();
            // Only the focused value goes: itemIDs drops from 2 values to 1, and both name nodes
            // stay.
            Assert.Equal(1, itemIDs.Nodes.Count);
            Assert.Equal(2, parameters.Nodes.Count);
        }

        [Fact]
        public void ServiceType_SetsUpTheBufferTabAndTheParameters()
        {
            this.SelectServiceType("PostData");
            XtraTabPage tab = this.Find<XtraTabPage>("tabImportBuffer");
            MemoEdit buffer = this.Find<MemoEdit>("memoImportBuffer");
            Assert.Equal("Import Buffer", tab.Text);
            // A substring check on one field, not on the whole buffer text.
            Assert.Contains("\"CstmTIN\" : \"000000004\"", buffer.Text);

            this.SelectServiceType("GetRemoteQueryData");
            Assert.Equal("Query", tab.Text);
            // The same tab object stays but is retitled, and the buffer is emptied.
            Assert.Equal(string.Empty, buffer.Text);

            // An extra name node is added so that the next selection can be seen to reset the tree
            // to @itemIDs alone.
            this.Find<SimpleButton>("btnParamsAddName").PerformClick();
            this.SelectServiceType("GetDataSchema");
            Assert.Empty(this.Form.Controls.Find("tabImportBuffer", true));
            Assert.Equal("@itemIDs", this.Find<TreeList>("trlParams").Nodes.Single().GetDisplayText(0));
        }
    }
}
