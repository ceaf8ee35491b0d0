// Stands in for the remote connectivity server, which can't be had here: it answers the
// tester's calls over HTTP from the small data set in EstData.json beside it.
namespace EstServer
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    #endregion

    /// <summary>
    /// Listens on http://localhost:&lt;port&gt;/exesjson/ and answers each call, one at a time.
    /// </summary>
    public class EstListener : IDisposable
    {
        #region Fields

        /// <summary>
        /// The session timeout that Login reports.
        /// </summary>
        private const int SessionTimeout = 1200;

        private readonly HttpListener listener = new HttpListener();

        private readonly DataSet data;

        private readonly string userName;

        private readonly string password;

        private readonly HashSet<string> connections = new HashSet<string>();

        private int documentNumber;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EstListener"/> class and starts listening.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="userName">The user name that Login accepts.</param>
        /// <param name="password">The password that Login accepts.</param>
        public EstListener(int port, string userName, string password)
        {
            this.userName = userName;
            this.password = password;
            this.data = JsonConvert.DeserializeObject<DataSet>(
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EstData.json")));

            this.listener.Prefixes.Add("http://localhost:" + port + "/exesjson/");
            this.listener.Start();
            new Thread(this.Listen) { IsBackground = true }.Start();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Dispose()
        {
            this.listener.Close();
        }

        /// <summary>
        /// Answers the calls until the listener is closed.
        /// </summary>
        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener.GetContext();
                }
                catch (Exception)
                {
                    // Closing the listener ends the wait for a call.
                    return;
                }

                string reply;
                try
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    reply = this.Answer(context.Request.Url.Segments.Last(), JObject.Parse(body)).ToString(Formatting.None);
                }
                catch (Exception exception)
                {
                    context.Response.StatusCode = 400;
                    reply = new JObject { ["Error"] = exception.Message }.ToString(Formatting.None);
                }

                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// Answers one call.
        /// </summary>
        /// <param name="method">The call's name.</param>
        /// <param name="request">The request.</param>
        /// <returns>The reply.</returns>
        private JObject Answer(string method, JObject request)
        {
            if (method == "Login")
            {
                if ((string)request["UserName"] != this.userName || (string)request["Password"] != this.password)
                {
                    throw new Exception("Invalid user name or password");
                }

                string connectionID = Guid.NewGuid().ToString();
                this.connections.Add(connectionID);
                return new JObject { ["ConnectionID"] = connectionID, ["Timeout"] = SessionTimeout };
            }

            if (!this.connections.Contains((string)request["ConnectionID"]))
            {
                throw new Exception("Invalid ConnectionID");
            }

            string service = (string)request["Service"];
            if (method == "PostData")
            {
                return this.PostDocument(service, JObject.Parse((string)request["ImportBuffer"]));
            }

            DataTable table = this.data.Tables[service];
            if (table == null)
            {
                throw new Exception("Unknown service '" + service + "'");
            }

            switch (method)
            {
                case "GetData":
                    return new JObject { [table.TableName] = Page(SelectByIDs(table, request), request) };
                case "GetJSONData":
                    DataRow[] rows = SelectByIDs(table, request);
                    return new JObject
                    {
                        ["Service"] = table.TableName,
                        ["PackageNumber"] = request["PackageNumber"],
                        ["PackageSize"] = request["PackageSize"],
                        ["TotalRows"] = rows.Length,
                        ["Rows"] = Page(rows, request)
                    };
                case "GetDataSchema":
                    return new JObject
                    {
                        [table.TableName] = new JArray(
                            table.Columns.Cast<DataColumn>().Select(
                                column => new JObject { ["ColumnName"] = column.ColumnName, ["DataType"] = column.DataType.Name }))
                    };
                case "GetRemoteQueryData":
                    // The query is a row filter; one that does not parse throws the parser's message.
                    return new JObject { [table.TableName] = Page(table.Select((string)request["Query"]), request) };
            }

            throw new Exception("Unknown method '" + method + "'");
        }

        /// <summary>
        /// Selects the rows whose first column is among the @itemIDs parameter's values, or all
        /// rows when it holds none.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="request">The request.</param>
        /// <returns>The rows.</returns>
        private static DataRow[] SelectByIDs(DataTable table, JObject request)
        {
            JToken value = request["ExtraParams"]
                .Where(param => (string)param["name"] == "@itemIDs")
                .Select(param => param["value"])
                .FirstOrDefault();
            if (value == null || value.Type == JTokenType.Null)
            {
                return table.Select();
            }

            HashSet<string> ids = new HashSet<string>(value.Type == JTokenType.Array ? value.Values<string>() : new[] { (string)value });
            return table.Select().Where(row => ids.Contains(Convert.ToString(row[0]))).ToArray();
        }

        /// <summary>
        /// Takes package PackageNumber of PackageSize rows.
        /// </summary>
        /// <param name="rows">The rows.</param>
        /// <param name="request">The request.</param>
        /// <returns>The package's rows.</returns>
        private static JArray Page(IEnumerable<DataRow> rows, JObject request)
        {
            int size = (int)request["PackageSize"];
            return new JArray(
                rows.Skip(((int)request["PackageNumber"] - 1) * size)
                    .Take(size)
                    .Select(row => new JObject(row.Table.Columns.Cast<DataColumn>().Select(column => new JProperty(column.ColumnName, row[column])))));
        }

        /// <summary>
        /// Posts an accounting document: checks its customer and items, prices its lines and
        /// numbers it.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="document">The document.</param>
        /// <returns>The posted document.</returns>
        private JObject PostDocument(string service, JObject document)
        {
            if (service != "ProcessAccountingTransaction")
            {
                throw new Exception("Unknown service '" + service + "'");
            }

            string tin = (string)document["CstmTIN"];
            if (!this.data.Tables["Customers"].Select().Any(row => (string)row["TIN"] == tin))
            {
                throw new Exception("Unknown customer '" + tin + "'");
            }

            decimal total = 0;
            foreach (JToken line in document["Lines"])
            {
                string itemCode = (string)line["CenlItemCode"];
                if (!this.data.Tables["Items"].Select().Any(row => (string)row["ItemCode"] == itemCode))
                {
                    throw new Exception("Unknown item '" + itemCode + "'");
                }

                decimal amount = (decimal)line["CenlPrice"] * (decimal)line["CenlAMeasurementQty"];
                line["Amount"] = amount;
                total += amount;
            }

            return new JObject
            {
                ["Document"] = new JObject
                {
                    ["Number"] = ++this.documentNumber,
                    ["SeriesCode"] = document["SeriesCode"],
                    ["CstmTIN"] = tin,
                    ["Total"] = total,
                    ["Lines"] = document["Lines"]
                }
            };
        }

        #endregion
    }
}
