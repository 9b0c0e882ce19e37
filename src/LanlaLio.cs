/*
 * Plain data shapes with no behaviour of their own: a result carrying a success flag, title,
 * message and JSON payload, a variant that also carries file bytes with their content type, and a
 * record of a signed-in user's settings and identifiers.
 */
using System.Timers;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace LanlaLio {
    public class ActionResult {
        public bool success { get; set; }
        public string title { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Being JToken, data and metaData can each hold any JSON value, whether object, array or
        /// primitive, and stay null when unset.
        /// </summary>
        public JToken data { get; set; }
        public JToken metaData { get; set; }
    }

    /// <summary>
    /// Inherits every ActionResult field, so one result can carry a status message as well as a
    /// file.
    /// </summary>
    public class ActionFileResult: ActionResult {
        public byte[] file { get; set; }
        public string contentType { get; set; }
    }

    public class UserInfo {
        public bool login { get; set; }
        public string company { get; set; }
        public string operatorid { get; set; }
        public string employee { get; set; }
        public string roleid { get; set; }
        public string operatorname { get; set; }
        public string language { get; set; }
        public string dateformat { get; set; }
        public string email { get; set; }
        public string operations { get; set; }
        public bool debug { get; set; }
        public string title { get; set; }
        public string ledger { get; set; }
        public string tabname { get; set; }
    }
}
