/*
 * Builds sample cluster records, prints their values, then guesses prefix lengths for an address
 * and lists that network's usable addresses. The address and prefix can come from the first two
 * command-line arguments. The RenteVia extern alias and the IPNetwork alias tie the name IPNetwork
 * to the library's own type rather than any same-named System.Net type from another reference.
 */
extern alias RenteVia;
using System;
using System.Collections.Generic;
using System.Net;
using RenteVia.Cluster;
using RenteVia.Library;
using IPNetwork = RenteVia::System.Net.IPNetwork;

var connection = new ApplianceConnection();
// The three flags are, in order, multi-NIC vMotion, DRS and HA, as the preference tests read them
// back.
var preferences = new HypervisorManager.ConfigPreferences("Distributed", "6.5", "AllNetworks", true, true, true);
var manager = new HypervisorManager("vc1", "vCenter 1", "uuid-1", 443, new Version(6, 5), "Connected", null, "OK", "admin",
    preferences, new List<HypervisorManager.ResourcePath> { new HypervisorManager.ResourcePath("/DC1/Hosts", "datacenter-2") },
    new List<string> { "6.0", "6.5" }, new Uri("https://appliance.test/rest/hypervisor-managers/1"), connection);
// Locations[0] prints as its first path argument, "/DC1/Hosts".
Console.WriteLine("manager {0}: {1} switch {2}, path {3}", manager.Name, manager.Preferences.VirtualSwitchType,
    manager.Preferences.DistributedSwitchVersion, manager.Locations[0]);

var ipSettings = new IPSettings("esx1", IPAddress.Parse("192.0.2.10"), IPAddress.Parse("255.255.255.0"), IPAddress.Parse("192.0.2.1"),
    false, "example.test", IPAddress.Parse("192.0.2.2"));
var host = new HypervisorHost("esx1", "first host", "Monitored", "OK", "NotRefreshing", null, "On", "uuid-h1", "/DC1/Hosts/esx1",
    ipSettings, DateTime.UtcNow, DateTime.UtcNow, "etag-1", new Uri("https://appliance.test/rest/hypervisor-hosts/1"));
var cluster = new HypervisorCluster("cluster1", "first cluster", "domain-c7", manager, DateTime.UtcNow, DateTime.UtcNow,
    preferences, new List<ClusterNode> { host }, false, new Uri("https://appliance.test/rest/hypervisor-clusters/1"));
Console.WriteLine("cluster {0}: {1} node(s), host {2}", cluster, cluster.Nodes.Count, host.IPSettings);

var request = new AddHostRequest(new Uri("https://appliance.test/rest/server-hardware/1"), host.IPSettings.IPAddress);
Console.WriteLine("add host: {0}, mgmtIp {1}", request, request.mgmtIp);

// With RenteVia.ServerProfile not imported, this resolves to the RenteVia.Cluster type.
var preview = new CompliancePreview(cluster.Name, true, connection);
Console.WriteLine("compliance preview: {0}, online update {1}", preview.Name, preview.IsOnlineUpdate);

var error = new ClusterResourceException("cluster1 could not be updated") { ExtraErrorInfo = "host esx1 is in maintenance" };
Console.WriteLine("error: {0} ({1})", error.Message, error.ExtraErrorInfo);

// byte.Parse on the second argument throws if it is not a number from 0 to 255.
string address = args.Length > 0 ? args[0] : "192.0.2.0";
byte prefix = args.Length > 1 ? byte.Parse(args[1]) : (byte)29;
byte classFull, classLess;
// Both results are ignored, so a failed guess prints the out value left behind, which the tests
// expect to be 0 for the class-full guess.
CidrGuess.ClassFull.TryGuessCidr(address, out classFull);
CidrGuess.ClassLess.TryGuessCidr(address, out classLess);
Console.WriteLine("{0}: class-full guess /{1}, class-less guess /{2}", address, classFull, classLess);
Console.WriteLine("usable addresses of {0}/{1}:", address, prefix);
foreach (IPAddress usable in new IPNetwork(IPAddress.Parse(address), prefix).ListIPAddress(FilterEnum.Usable))
    Console.WriteLine("  {0}", usable);
