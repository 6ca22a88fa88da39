/*
 * Checks that the cluster record types keep each constructor argument in the property it belongs
 * to and print as expected. NewManager and NewHost build shared fixtures, and a small subclass
 * exposes the manager's password setter. It also checks the preview type's inheritance and the
 * exception's extra fields.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RenteVia.Cluster;
using RenteVia.Library;
using RenteVia.ServerProfile.OSDeployment;
using Xunit;

namespace RenteVia.Tests
{
    public class ClusterTests
    {
        static readonly Uri HardwareUri = new Uri("https://appliance.test/rest/server-hardware/1");

        /// <summary>
        /// HA is off here while the other two flags are on, so the assertions can tell the three
        /// boolean positions apart.
        /// </summary>
        static HypervisorManager NewManager(ApplianceConnection connection)
        {
            var preferences = new HypervisorManager.ConfigPreferences("Distributed", "6.5", "AllNetworks", true, true, false);
            var paths = new List<HypervisorManager.ResourcePath> { new HypervisorManager.ResourcePath("/DC1/Hosts", "datacenter-2") };
            return new HypervisorManager("vc1", "vCenter 1", "uuid-1", 443, new Version(6, 5), "Connected", null, "OK",
                "admin", preferences, paths, new List<string> { "6.0", "6.5" }, new Uri("https://appliance.test/rest/hypervisor-managers/1"), connection);
        }

        /// <summary>
        /// Takes the IP settings as a parameter so one test can pass null and another a full set.
        /// </summary>
        static HypervisorHost NewHost(IPSettings ipSettings)
        {
            return new HypervisorHost("esx1", "host", "Monitored", "OK", "NotRefreshing", null, "On", "uuid-h1", "/DC1/Hosts/esx1",
                ipSettings, new DateTime(2020, 1, 1), new DateTime(2020, 1, 2), "etag-1", new Uri("https://appliance.test/rest/hypervisor-hosts/1"));
        }

        [Fact]
        public void AddHostRequestKeepsHardwareUriAddressAndArguments()
        {
            var args = new List<OSDeploymentParameter> { new OSDeploymentParameter() };
            // The three-argument form also stores the OS deployment arguments.
            var request = new AddHostRequest(HardwareUri, IPAddress.Parse("10.0.0.5"), args);
            Assert.Equal("10.0.0.5", request.mgmtIp.ip);
            // Same, not Equal: the request must hold the caller's list object itself.
            Assert.Same(args, request.deploymentCustomArgs);
            // ToString is expected to show only the hardware URI, not the address or the
            // arguments.
            Assert.Equal("serverHardwareUri=" + HardwareUri, request.ToString());
            Assert.Equal("10.0.0.5", new AddHostRequest(HardwareUri, IPAddress.Parse("10.0.0.5")).mgmtIp.ip);
            // Without an address, mgmtIp stays null rather than holding an empty value.
            Assert.Null(new AddHostRequest(HardwareUri).mgmtIp);
        }

        [Fact]
        public void HypervisorManagerHoldsPreferencesPathsAndConnection()
        {
            var connection = new ApplianceConnection();
            var manager = NewManager(connection);
            Assert.Equal("Distributed", manager.Preferences.VirtualSwitchType);
            Assert.Equal("6.5", manager.Preferences.DistributedSwitchVersion);
            Assert.Equal("AllNetworks", manager.Preferences.DistributedSwitchUsage);
            Assert.True(manager.Preferences.MultiNicVMotion);
            Assert.True(manager.Preferences.DrsEnabled);
            Assert.False(manager.Preferences.HaEnabled);
            // A resource path prints as its first argument and exposes the second as ActualPath.
            Assert.Equal("/DC1/Hosts", manager.Locations[0].ToString());
            Assert.Equal("datacenter-2", manager.Locations[0].ActualPath);
            Assert.Equal(new[] { "6.0", "6.5" }, manager.AvailableDvsVersions);
            Assert.Same(connection, manager.ApplianceConnection);
        }

        /// <summary>
        /// Subclasses ClusterManager so the test can set Password from inside the type hierarchy,
        /// then read it from outside.
        /// </summary>
        class ManagerWithPassword : ClusterManager
        {
            public ManagerWithPassword() : base("vc1", null, null, 443, null, null, null, null, "admin", null, null)
            {
                Password = "secret";
            }
        }

        [Fact]
        public void ManagerPasswordIsNeverHandedBack()
        {
            // Even right after the constructor sets it, the public getter is expected to return
            // null.
            Assert.Null(new ManagerWithPassword().Password);
        }

        [Fact]
        public void HypervisorClusterHoldsManagerConfigAndNodes()
        {
            var manager = NewManager(new ApplianceConnection());
            var host = NewHost(null);
            // Passes the manager's preferences as the cluster configuration, and MinValue dates
            // because nothing here checks them.
            var cluster = new HypervisorCluster("cluster1", "first", "domain-c7", manager, DateTime.MinValue, DateTime.MinValue,
                manager.Preferences, new List<ClusterNode> { host }, true, new Uri("https://appliance.test/rest/hypervisor-clusters/1"));
            Assert.Same(manager, cluster.HypervisorManager);
            // The cast succeeds only if the cluster holds the very preferences object, stored
            // under a broader type.
            Assert.Equal("6.5", ((HypervisorManager.ConfigPreferences)cluster.HypervisorClusterConfig).DistributedSwitchVersion);
            Assert.Same(host, Assert.Single(cluster.Nodes));
            Assert.True(cluster.HasVms);
            Assert.Equal("cluster1", cluster.ToString());
        }

        [Fact]
        public void HypervisorHostKeepsNodeValuesInTheirPlaces()
        {
            // The nine-argument form adds the secondary and tertiary DNS servers after the primary
            // one.
            var ipSettings = new IPSettings("esx1", IPAddress.Parse("10.0.0.5"), IPAddress.Parse("255.255.255.0"), IPAddress.Parse("10.0.0.1"),
                false, "example.test", IPAddress.Parse("10.0.0.2"), IPAddress.Parse("10.0.0.3"), IPAddress.Parse("10.0.0.4"));
            // Typed as ClusterNode so that every property is read through the base type.
            ClusterNode host = NewHost(ipSettings);
            Assert.Equal("Monitored", host.State);
            Assert.Equal("OK", host.Status);
            Assert.Equal("NotRefreshing", host.RefreshState);
            Assert.Equal("On", host.PowerState);
            Assert.Equal("etag-1", host.ETag);
            Assert.Equal(IPAddress.Parse("10.0.0.4"), host.IPSettings.TertiaryDns);
            // With a hostname, the settings print as "address (hostname)".
            Assert.Equal("10.0.0.5 (esx1)", host.IPSettings.ToString());
        }

        [Fact]
        public void IPSettingsWithoutHostnameShowsTheAddressAlone()
        {
            // The seven-argument form gives only a primary DNS server, so the secondary is
            // expected to be null.
            var ipSettings = new IPSettings(null, IPAddress.Parse("10.0.0.5"), null, null, true, null, IPAddress.Parse("10.0.0.2"));
            Assert.Equal("10.0.0.5", ipSettings.ToString());
            Assert.Null(ipSettings.SecondaryDns);
        }

        [Fact]
        public void CompliancePreviewHoldsItsStateInTheServerProfileBase()
        {
            var connection = new ApplianceConnection();
            // Assigning the Cluster type to a ServerProfile variable shows it derives from that
            // type, where the name, update flag and connection are kept.
            RenteVia.ServerProfile.CompliancePreview preview = new RenteVia.Cluster.CompliancePreview("cluster1", true, connection);
            Assert.Equal("cluster1", preview.Name);
            Assert.True(preview.IsOnlineUpdate);
            Assert.Same(connection, preview.ApplianceConnection);
        }

        [Fact]
        public void ClusterResourceExceptionCarriesInnerExceptionAndExtraInfo()
        {
            var inner = new InvalidOperationException("refused");
            // ExtraErrorInfo is settable through an object initializer, on top of the message and
            // inner-exception constructor.
            var e = new ClusterResourceException("cluster1 not found", inner) { ExtraErrorInfo = "retry later" };
            Assert.Equal("cluster1 not found", e.Message);
            Assert.Same(inner, e.InnerException);
            Assert.Equal("retry later", e.ExtraErrorInfo);
        }
    }
}
