/*
 * Describes one node of a cluster as a read-only record. It holds identity and descriptive
 * strings, state and power information, the node's IPSettings, creation and modification times, an
 * ETag and its URI. The one constructor assigns all fourteen values in order. Every setter is
 * protected, so outside code can only read them, while subclasses such as HypervisorHost reuse the
 * constructor through base. No value is checked or converted on the way in.
 */
using System;

namespace RenteVia.Cluster
{
    public class ClusterNode
    {
        private string _name;
        private string _description;
        private string _state;
        private string _status;
        private string _refreshState;
        private string _stateReason;
        /// <summary>
        /// PowerState is a free-form string, separate from State and Status; no set of allowed
        /// values is enforced here.
        /// </summary>
        private string _powerState;
        private string _serverUuid;
        private string _path;
        /// <summary>
        /// Network settings of the node, held as a reference to the IPSettings object passed in, so
        /// it shares that object with the caller.
        /// </summary>
        private IPSettings _ipSettings;
        /// <summary>
        /// Created and Modified are DateTime values, so they can't be null; a caller with no time
        /// still has to pass some value, such as default(DateTime).
        /// </summary>
        private DateTime _created;
        private DateTime _modified;
        /// <summary>
        /// Entity tag string kept as given; nothing in this class compares or updates it.
        /// </summary>
        private string _etag;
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
        public string State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
        public string Status
        {
            get
            {
                return _status;
            }
            protected set
            {
                _status = value;
            }
        }
        public string RefreshState
        {
            get
            {
                return _refreshState;
            }
            protected set
            {
                _refreshState = value;
            }
        }
        public string StateReason
        {
            get
            {
                return _stateReason;
            }
            protected set
            {
                _stateReason = value;
            }
        }
        public string PowerState
        {
            get
            {
                return _powerState;
            }
            protected set
            {
                _powerState = value;
            }
        }
        public string ServerUuid
        {
            get
            {
                return _serverUuid;
            }
            protected set
            {
                _serverUuid = value;
            }
        }
        public string Path
        {
            get
            {
                return _path;
            }
            protected set
            {
                _path = value;
            }
        }
        public IPSettings IPSettings
        {
            get
            {
                return _ipSettings;
            }
            protected set
            {
                _ipSettings = value;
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
        public string ETag
        {
            get
            {
                return _etag;
            }
            protected set
            {
                _etag = value;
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
        /// Parameter order matters here. Seven strings run in a row (state, status, refreshState,
        /// stateReason, powerState, serverUuid, path), so swapping two still compiles but stores
        /// values in the wrong properties. HypervisorHost forwards its arguments in this same
        /// order.
        /// </summary>
        public ClusterNode(string name, string description, string state, string status, string refreshState, string stateReason, 
            string powerState, string serverUuid, string path, IPSettings ipSettings,
            DateTime created, DateTime modified, string etag, Uri uri)
        {
            Name = name;
            Description = description;
            State = state;
            Status = status;
            RefreshState = refreshState;
            StateReason = stateReason;
            PowerState = powerState;
            ServerUuid = serverUuid;
            Path = path;
            IPSettings = ipSettings;
            Created = created;
            Modified = modified;
            ETag = etag;
            Uri = uri;
    }

        
    }
}
