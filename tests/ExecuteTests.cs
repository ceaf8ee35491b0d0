namespace Welvarix.EST.ApiTest.Tests
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;

    using EstServer;

    using Welvarix.EST;

    using Xunit;

    #endregion

    /// <summary>
    /// Execute for each service type, the reply view, and the client's errors, against the
    /// server stand-in started on a free port.
    /// </summary>
    public class ExecuteTests : FormTest
    {
        private readonly string address;

        /// <summary>
        /// Owned by this instance and closed in Dispose, which frees the port and ends the
        /// listener's background thread.
        /// </summary>
        private readonly EstListener server;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExecuteTests"/> class: starts the server and
        /// types its address, the user, the password and the API code into the window.
        /// </summary>
        public ExecuteTests()
        {
            int port = FreePort();
            // These credentials must match the ones typed below, because Login rejects any other
            // pair; the ExesHelper test relies on "secret" being accepted and "wrong" being
            // refused.
            this.server = new EstListener(port, "admin", "secret");
            this.address = "http://localhost:" + port + "/exesjson";
            this.Find<TextEdit>("txtServerAddress").Text = this.address;
            this.Find<TextEdit>("txtUsername").Text = "admin";
            this.Find<TextEdit>("txtPassword").Text = "secret";
            this.Find<TextEdit>("txtAPICode").Text = "API1";
        }

        [Fact]
        public void GetData_ReturnsTheRowsOfTheItemIDs()
        {
            TreeList parameters = this.Find<TreeList>("trlParams");
            parameters.AppendNode(new object[] { "1" }, parameters.Nodes[0]);
            parameters.AppendNode(new object[] { "2" }, parameters.Nodes[0]);

            TreeList reply = this.Execute("GetData", "Items");

            Assert.Equal(new[] { "1", "2" }, Node(reply.Nodes, "Items").Nodes.Select(row => Node(row.Nodes, "ItemID").GetDisplayText(1)));
            Assert.Equal("\"ΕΙΔΗ-00000001\"", Node(reply.Nodes, "Items", "0", "ItemCode").GetDisplayText(1));
        }

        [Fact]
        public void GetData_DropsEmptyNamesAndSendsASingleValueAsItself()
        {
            TreeList parameters = this.Find<TreeList>("trlParams");
            parameters.AppendNode(new object[] { "40" }, parameters.Nodes[0]);
            this.Find<SimpleButton>("btnParamsAddName").PerformClick();

            TreeList reply = this.Execute("GetData", "Items");

            Assert.Equal("@itemIDs", parameters.Nodes.Single().GetDisplayText(0));
            Assert.Equal("40", Node(reply.Nodes, "Items", "0", "ItemID").GetDisplayText(1));
            Assert.Equal(1, Node(reply.Nodes, "Items").Nodes.Count);
        }

        [Fact]
        public void GetJSONData_ReturnsTheAskedPackageOfAllRows()
        {
            // Page skips (2 - 1) * 2 = 2 rows and takes 2, so it returns the third and fourth of
            // the four rows. TotalRows counts all rows before paging.
            this.Find<NumericUpDown>("numPackageSize").Value = 2;
            this.Find<NumericUpDown>("numPackageNumber").Value = 2;

            TreeList reply = this.Execute("GetJSONData", "Items");

            Assert.Equal("4", Node(reply.Nodes, "TotalRows").GetDisplayText(1));
            Assert.Equal(new[] { "3", "40" }, Node(reply.Nodes, "Rows").Nodes.Select(row => Node(row.Nodes, "ItemID").GetDisplayText(1)));
        }

        [Fact]
        public void GetRemoteQueryData_ReturnsTheRowsOfTheQuery()
        {
            this.SelectServiceType("GetRemoteQueryData");
            this.Find<MemoEdit>("memoImportBuffer").Text = "Price > 10";

            TreeList reply = this.Execute("GetRemoteQueryData", "Items");

            Assert.Equal(new[] { "2", "40" }, Node(reply.Nodes, "Items").Nodes.Select(row => Node(row.Nodes, "ItemID").GetDisplayText(1)));
        }

        [Fact]
        public void GetDataSchema_ReturnsTheColumns()
        {
            TreeList reply = this.Execute("GetDataSchema", "Customers");

            // Schema entries keep the table's column order, so "1" is the second column.
            Assert.Equal("\"TIN\"", Node(reply.Nodes, "Customers", "1", "ColumnName").GetDisplayText(1));
        }

        [Fact]
        public void PostData_ReturnsThePostedDocument()
        {
            TreeList reply = this.Execute("PostData", "ProcessAccountingTransaction");

            Assert.Equal("649.62", Node(reply.Nodes, "Document", "Total").GetDisplayText(1));
            Assert.Equal("322.14", Node(reply.Nodes, "Document", "Lines", "0", "Amount").GetDisplayText(1));
        }

        [Fact]
        public void ReplyView_ShowsAnArrayInTheGridAndAValueInTheMemo()
        {
            TreeList reply = this.Execute("GetData", "Items");
            GridControl grid = this.Find<GridControl>("grdResponse");
            MemoEdit memo = this.Find<MemoEdit>("memoResponse");

            // Setting FocusedNode selects the node, which raises AfterFocusNode; the window swaps
            // the grid and the memo in response.
            reply.FocusedNode = Node(reply.Nodes, "Items");
            Assert.True(grid.Visible);
            Assert.False(memo.Visible);
            // Skips the placeholder row that a DataGridView shows for adding a row.
            Assert.Equal(4, grid.Rows.Cast<DataGridViewRow>().Count(row => !row.IsNewRow));
            Assert.Equal("ΕΙΔΗ-00000040", grid.Rows[3].Cells["ItemCode"].Value);

            reply.FocusedNode = Node(reply.Nodes, "Items", "0");
            Assert.True(memo.Visible);
            Assert.False(grid.Visible);
            Assert.Contains("\"Description\": \"Pencil\"", memo.Text);
        }

        [Fact]
        public void ExesHelper_ThrowsTheErrorOfEachFailedCall()
        {
            Dictionary<string, object> none = new Dictionary<string, object>();
            int timeout = 0;

            Exception login = Assert.Throws<Exception>(
                () => exesHelper.Login(this.address, "API1", "Welvarix.Suite", string.Empty, "admin", "wrong", none, ref timeout, 5000));
            Assert.Equal("Invalid user name or password", login.Message);

            string connectionID = exesHelper.Login(this.address, "API1", "Welvarix.Suite", string.Empty, "admin", "secret", none, ref timeout, 5000);
            Assert.Equal(1200, timeout);

            Exception connection = Assert.Throws<Exception>(
                () => exesHelper.GetData(this.address, "no-login", "API1", "Items", 1, 50, none, 5000));
            Assert.Equal("Invalid ConnectionID", connection.Message);

            Exception service = Assert.Throws<Exception>(
                () => exesHelper.GetJSONData(this.address, connectionID, "API1", "Orders", 1, 50, none, 5000));
            Assert.Equal("Unknown service 'Orders'", service.Message);

            // The customer TIN has to be known to the data set; otherwise the customer check would
            // throw before the item check is reached.
            string buffer = "{ \"CstmTIN\": \"000000004\", \"Lines\": [ { \"CenlItemCode\": \"ΕΙΔΗ-99999999\", \"CenlPrice\": 1, \"CenlAMeasurementQty\": 1 } ] }";
            Exception item = Assert.Throws<Exception>(
                () => exesHelper.PostData(this.address, connectionID, "API1", "ProcessAccountingTransaction", none, buffer, 5000));
            Assert.Equal("Unknown item 'ΕΙΔΗ-99999999'", item.Message);

            // Nothing listens on a port just found to be free, so the call fails at connect time
            // and surfaces as a WebException instead of a server message.
            string nowhere = "http://localhost:" + FreePort() + "/exesjson";
            WebException unreachable = Assert.Throws<WebException>(
                () => exesHelper.GetDataSchema(nowhere, connectionID, "API1", "Items", 1, 50, none, 5000));
            Assert.Equal(WebExceptionStatus.ConnectFailure, unreachable.Status);
        }

        /// <summary>
        /// Stops the server and closes the window.
        /// </summary>
        public override void Dispose()
        {
            // Closing the listener first makes its pending GetContext throw, which ends the
            // listening thread before the window closes.
            this.server.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Finds a port that nothing listens on.
        /// </summary>
        /// <returns>The port.</returns>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Walks down a reply tree by the nodes' names.
        /// </summary>
        /// <param name="nodes">The nodes to start from.</param>
        /// <param name="names">The names, one per level.</param>
        /// <returns>The node found.</returns>
        private static TreeListNode Node(IEnumerable<TreeListNode> nodes, params string[] names)
        {
            TreeListNode node = null;
            foreach (string name in names)
            {
                // Single fails the test when a name is missing or appears twice at one level. With
                // no names at all, Node returns null.
                node = nodes.Single(child => child.GetDisplayText(0) == name);
                nodes = node.Nodes;
            }

            return node;
        }

        /// <summary>
        /// Chooses a service type and a service and clicks Execute, which must show the reply.
        /// </summary>
        /// <param name="serviceType">The service type's name.</param>
        /// <param name="service">The service.</param>
        /// <returns>The reply tree.</returns>
        private TreeList Execute(string serviceType, string service)
        {
            this.SelectServiceType(serviceType);
            this.Find<TextEdit>("txtService").Text = service;
            this.Find<SimpleButton>("btnExecute").PerformClick();
            // A call that fails should leave the reply group hidden, so the test fails here rather
            // than at a later lookup.
            Assert.True(this.Find<GroupControl>("grpResponse").Visible);
            return this.Find<TreeList>("trlResponse");
        }
    }
}
