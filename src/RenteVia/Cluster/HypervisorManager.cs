/*
 * Extends ClusterManager with settings specific to a hypervisor manager: configuration
 * preferences, a list of resource paths and the distributed switch versions it offers. The
 * constructor hands the common values to ClusterManager and then stores these three extras. Two
 * nested types carry the extras. ConfigPreferences builds on ClusterConfig, so the DRS and HA
 * flags travel with the switch settings. ResourcePath pairs a user-facing path with the actual
 * one.
 */
using System;
using System.Collections.Generic;
using RenteVia.Library;

namespace RenteVia.Cluster
{
    public class HypervisorManager : ClusterManager
    {
        private IList<string> _availableDvsVersions;
        private ConfigPreferences _preferences;
        private IList<ResourcePath> _resourcePaths;

        public ConfigPreferences Preferences
        {
            get
            {
                return _preferences;
            }
            protected set
            {
                _preferences = value;
            }
        }
        /// <summary>
        /// The property is named Locations but returns the resource path list passed in as
        /// resourcePaths.
        /// </summary>
        public IList<ResourcePath> Locations
        {
            get
            {
                return _resourcePaths;
            }
            protected set
            {
                _resourcePaths = value;
            }
        }
        public IList<string> AvailableDvsVersions
        {
            get
            {
                return _availableDvsVersions;
            }
            protected set
            {
                _availableDvsVersions = value;
            }
        }


        /// <summary>
        /// The lists are stored by reference and may be null. Watch the order: here uri and
        /// applianceConnection come last, while in the base call username is followed directly by
        /// uri.
        /// </summary>
        public HypervisorManager(string name, string displayName, string uuid, int port, Version version, string state,
            string stateReason, string status, string username, HypervisorManager.ConfigPreferences preferences,
            List<HypervisorManager.ResourcePath> resourcePaths, List<string> availableDvsVersions,
            Uri uri, ApplianceConnection applianceConnection) 
            : base(name, displayName, uuid, port, version, state, stateReason, status, 
                    username, uri, applianceConnection)
        {
            Preferences = preferences;
            Locations = resourcePaths;
            AvailableDvsVersions = availableDvsVersions;
        }
        /// <summary>
        /// Its four switch settings have getters only and are set once by the constructor, so an
        /// instance can't be altered after creation.
        /// </summary>
        public class ConfigPreferences : ClusterConfig
        {
            private string _virtualSwitchType;
            private string _distributedSwitchVersion;
            private string _distributedSwitchUsage;
            private bool _multiNicVmotion;
            public string VirtualSwitchType
            {
                get
                {
                    return _virtualSwitchType;
                }
            }
            public string DistributedSwitchUsage
            {
                get
                {
                    return _distributedSwitchUsage;
                }
            }
            public string DistributedSwitchVersion
            {
                get
                {
                    return _distributedSwitchVersion;
                }
            }
            public bool MultiNicVMotion
            {
                get
                {
                    return _multiNicVmotion;
                }
            }
            /// <summary>
            /// DrsEnabled and HaEnabled go to ClusterConfig first; the switch fields are assigned
            /// afterwards from the other four arguments.
            /// </summary>
            public ConfigPreferences( string VirtualSwitchType, string DistributedSwitchVersion, string DistributedSwitchUsage,
                bool MultiNicVMotion, bool DrsEnabled, bool HaEnabled )
                : base(DrsEnabled, HaEnabled)
            {
                _virtualSwitchType = VirtualSwitchType;
                _distributedSwitchVersion = DistributedSwitchVersion;
                _distributedSwitchUsage = DistributedSwitchUsage;
                _multiNicVmotion = MultiNicVMotion;
            }
        }
        /// <summary>
        /// Maps a path as the user sees it to the actual path, with both fixed at construction.
        /// </summary>
        public class ResourcePath
        {
            private string _userPath;
            private string _actualPath;
            public string UserPath
            {
                get
                {
                    return _userPath;
                }
            }
            public string ActualPath
            {
                get
                {
                    return _actualPath;
                }
            }

            public ResourcePath(string userPath, string actualPath)
            {
                _userPath = userPath;
                _actualPath = actualPath;
            }
            /// <summary>
            /// Shows only the user path: a ResourcePath with userPath "Datacenter1/Cluster" prints
            /// as "Datacenter1/Cluster", and the actual path stays out of the output.
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0}", _userPath);
            }
        }
    }





}
