/*
 * Describes one hypervisor cluster: its name, description, reference id, owning HypervisorManager,
 * DRS/HA configuration, ClusterNode members, whether it holds virtual machines, timestamps and
 * URI. The constructor takes every value at once. Setters are protected, so the object is
 * read-only to outside code. ToString prints only the name, which is what a list or log line shows
 * for a cluster.
 */
using System;
using System.Collections.Generic;

namespace RenteVia.Cluster
{
    public class HypervisorCluster
    {
        private string _name;
        private string _description;
        private string _hypervisorRefId;
        private HypervisorManager _hypervisorManager;
        private DateTime _created;
        private DateTime _modified;
        private ClusterConfig _hypervisorClusterConfig;
        /// <summary>
        /// Nodes may also hold HypervisorHost objects, since HypervisorHost derives from
        /// ClusterNode.
        /// </summary>
        private IList<ClusterNode> _nodes;
        /// <summary>
        /// Flag passed in by the caller; the class does not work it out from the nodes.
        /// </summary>
        private bool _hasVms;
        private Uri _uri;
        public string Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        public string Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }
        public string HypervisorRefId
        {
            get
            {
                return _hypervisorRefId;
            }
            protected set
            {
                _hypervisorRefId = value;
            }
        }
        public HypervisorManager HypervisorManager
        {
            get
            {
                return _hypervisorManager;
            }
            protected set
            {
                _hypervisorManager = value;
            }
        }
        public ClusterConfig HypervisorClusterConfig
        {
            get
            {
                return _hypervisorClusterConfig;
            }
            protected set
            {
                _hypervisorClusterConfig = value;
            }
        }
        public IList<ClusterNode> Nodes
        {
            get
            {
                return _nodes;
            }
            protected set
            {
                _nodes = value;
            }
        }
        public bool HasVms
        {
            get
            {
                return _hasVms;
            }
            protected set
            {
                _hasVms = value;
            }
        }
        public DateTime Created
        {
            get
            {
                return _created;
            }
            protected set
            {
                _created = value;
            }
        }
        public DateTime Modified
        {
            get
            {
                return _modified;
            }
            protected set
            {
                _modified = value;
            }
        }
        public Uri Uri
        {
            get
            {
                return _uri;
            }
            protected set
            {
                _uri = value;
            }
        }

        /// <summary>
        /// nodes arrives as a List but is kept as an IList. The same list object is stored, so
        /// adding to the caller's list later changes Nodes too. A null list is stored as null,
        /// leaving Nodes null.
        /// </summary>
        public HypervisorCluster(string name, string description, string hypervisorRefId,
            HypervisorManager hypervisorManager, DateTime created, DateTime modified, ClusterConfig hypervisorClusterConfig,
            List<ClusterNode> nodes, bool hasVms, Uri uri)
        {
            Name = name;
            Description = description;
            HypervisorRefId = hypervisorRefId;
            HypervisorManager = hypervisorManager;
            Created = created;
            Modified = modified;
            HypervisorClusterConfig = hypervisorClusterConfig;
            Nodes = nodes;
            HasVms = hasVms;
            Uri = uri;
        }

        /// <summary>
        /// string.Format turns a null Name into an empty string, so ToString never returns null
        /// here. A cluster named "Prod01" prints as "Prod01".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}", Name);
        }
    }



}
