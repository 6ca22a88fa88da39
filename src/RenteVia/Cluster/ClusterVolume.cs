namespace RenteVia.Cluster
{
    /// <summary>
    /// A volume that a hypervisor host shares with its cluster.
    /// </summary>
    public class ClusterVolume
    {
    }
}
