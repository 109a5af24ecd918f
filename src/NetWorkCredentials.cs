/*
 * Groups the server, user name, password and domain for a network login as one serializable value.
 */
using System;

namespace Business.Data
{
    [Serializable]
    public class NetWorkCredentials
    {
        public string Server { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
    }
}
