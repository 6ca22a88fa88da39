/*
 * Specialises ClusterNode as a hypervisor host. Its constructor only forwards all fourteen node
 * values, in the same order, to the ClusterNode constructor, so every property it exposes comes
 * from ClusterNode.
 */
using System;
using System.Collections.Generic;

namespace RenteVia.Cluster
{
    public class HypervisorHost : ClusterNode
    {
        private string _hypervisorRefId;
        private HypervisorCluster _hypervisorCluster;
        private IList<VirtualSwitch> _virtualSwitches;
        private IList<ClusterVolume> _hypervisorClusterVolumes;

        public HypervisorHost(string name, string description, string state, string status, string refreshState, string stateReason,
            string powerState, string serverUuid, string path, IPSettings ipSettings,
            DateTime created, DateTime modified, string etag, Uri uri) 
            : base(name, description, state, status, refreshState, stateReason, powerState, serverUuid, path, ipSettings,
                 created, modified, etag, uri)
        {

        }
    }
}
