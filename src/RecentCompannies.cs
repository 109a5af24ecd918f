/*
 * Serializable record of one recently opened company, holding its name, path, last access time,
 * default flag, financial year, IP address and port.
 */
using System;

namespace Business.Data
{
    [Serializable]
    public class RecentCompannies
    {
        public string CompanyName { get; set; }
        public string Path { get; set; }
        public DateTime LastAccessed { get; set; }
        public bool IsDefaultCompany { get; set; }
        public string FinancialYear { get; set; }
        public string IPAddress { get; set; }
        public string Port { get; set; }
    }
}
