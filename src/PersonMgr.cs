/*
 * Looks persons up: in the local database, or on the person server at Program.host:Program.port.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using TGMT;

namespace CitizenIDScanner
{
    static class PersonMgr
    {
        const String SelectPerson = "SELECT p.*, g.name AS personGroup FROM person p LEFT JOIN person_group g ON g.id = p.personGroup_id";

        /// <summary>
        /// The stored person with this CCCD and its group's name, or null.
        /// </summary>
        public static Person FindPerson(String CCCD)
        {
            DataTable table = TGMTsqlite.GetInstance().ExecuteQuery(SelectPerson + " WHERE p.CCCD = ?", CCCD);
            return table.Rows.Count == 0 ? null : new Person(table.Rows[0]);
        }

        public static DataTable LoadPersons()
        {
            return TGMTsqlite.GetInstance().ExecuteQuery(SelectPerson + " ORDER BY p.fullName_ascii");
        }

        /// <summary>
        /// Asks the person server for this CCCD off the calling thread, then calls back on the
        /// calling thread's context with the HTTP status code and the body ({"objects":[...]}).
        /// When the server can't be reached the status is 0 and the body {"error": "..."}.
        /// </summary>
        public static void FindPersonAPI(String CCCD, Action<int, String> callback)
        {
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            String url = "http://" + Program.host + ":" + Program.port + "/api/person?CCCD=" + Uri.EscapeDataString(CCCD);
            Task.Run(() =>
            {
                int statusCode;
                String response;
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    request.Headers["secretKey"] = Program.secretKey;
                    using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
                    {
                        statusCode = (int)webResponse.StatusCode;
                        response = new StreamReader(webResponse.GetResponseStream()).ReadToEnd();
                    }
                }
                catch (WebException ex) when (ex.Response is HttpWebResponse)
                {
                    statusCode = (int)((HttpWebResponse)ex.Response).StatusCode;
                    response = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                }
                catch (Exception ex)
                {
                    statusCode = 0;
                    response = new JObject { ["error"] = ex.Message }.ToString();
                }
                context.Post(state => callback(statusCode, response), null);
            });
        }
    }
}
