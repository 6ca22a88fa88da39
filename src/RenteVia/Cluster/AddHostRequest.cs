/*
 * Carries the data for adding one host to a cluster. It always holds the server hardware URI, and
 * optionally a management IP and a list of OS deployment parameters. Each constructor fills a
 * larger subset of these, and anything a constructor does not set stays null. Setters are
 * protected, so after construction only subclasses can change the values. The management address
 * comes in as an IPAddress and is kept as its text form inside an AddHostRequestMgmtIP wrapper.
 */
using System;
using System.Net;
using System.Collections.Generic;
using RenteVia.ServerProfile.OSDeployment;

namespace RenteVia.Cluster
{
    public class AddHostRequest
    {
        private Uri _serverHardwareUri;
        private AddHostRequestMgmtIP _mgmtIp;
        private IList<OSDeploymentParameter> _deploymentCustomArgs;
        public Uri serverHardwareUri
        {
            get
            {
                return _serverHardwareUri;
            }
            protected set
            {
                _serverHardwareUri = value;
            }
        }
        public AddHostRequestMgmtIP mgmtIp
        {
            get
            {
                return _mgmtIp;
            }
            protected set
            {
                _mgmtIp = value;
            }
        }

        public IList<OSDeploymentParameter> deploymentCustomArgs
        {
            get
            {
                return _deploymentCustomArgs;
            }
            protected set
            {
                _deploymentCustomArgs = value;
            }
        }

        public AddHostRequest(Uri ServerHardwareUri)
        {
            serverHardwareUri = ServerHardwareUri;
        }

        public AddHostRequest(Uri ServerHardwareUri, IPAddress MgmtIp)
        {
            serverHardwareUri = ServerHardwareUri;
            mgmtIp = new AddHostRequestMgmtIP(MgmtIp.ToString());
        }

        public AddHostRequest(Uri ServerHardwareUri, IPAddress MgmtIp, List<OSDeploymentParameter> DeploymentCustomArgs)
        {
            serverHardwareUri = ServerHardwareUri;
            mgmtIp = new AddHostRequestMgmtIP(MgmtIp.ToString());
            // The caller's list is stored by reference, so later changes the caller makes to it
            // show through deploymentCustomArgs.
            deploymentCustomArgs = DeploymentCustomArgs;
        }


        /// <summary>
        /// Only the hardware URI is printed; the management IP and the deployment arguments are
        /// left out.
        /// </summary>
        public override string ToString()
        {
            return string.Format("serverHardwareUri={0}", serverHardwareUri);
        }
    }

    public class AddHostRequestMgmtIP
    {
        private string _ip;
        public string ip
        {
            get
            {
                return _ip;
            }
            protected set
            {
                _ip = value;
            }
        }
        public AddHostRequestMgmtIP(string IP)
        {
            ip = IP;
        }

        public override string ToString()
        {
            return string.Format("{0}", ip);
        }
    }
}
