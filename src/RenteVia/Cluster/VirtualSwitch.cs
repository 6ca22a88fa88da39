namespace RenteVia.Cluster
{
    /// <summary>
    /// A virtual switch of a hypervisor host.
    /// </summary>
    public class VirtualSwitch
    {
    }
}
