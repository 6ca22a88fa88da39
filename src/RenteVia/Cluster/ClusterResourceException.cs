/*
 * Exception for cluster resource errors that, beyond the standard message and inner exception, can
 * carry an extra text detail set after construction.
 */
using System;

namespace RenteVia.Cluster
{
    public class ClusterResourceException : Exception
    {
        private string strExtraInfo = null;
        public ClusterResourceException() : base() { }
        public ClusterResourceException(string message) : base(message) { }
        public ClusterResourceException(string message, Exception e) : base(message, e) { }
        public string ExtraErrorInfo
        {
            get { return strExtraInfo; }
            set { strExtraInfo = value; }
        }
    }
}
