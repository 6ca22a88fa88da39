/*
 * Declares a cluster profile type whose name, type, URI and node fields are private.
 */
using System;
using System.Collections.Generic;

namespace RenteVia.Cluster
{
    public class ClusterProfile
    {
        private string _name;
        private string _type;
        private Uri _uri;
        private IList<ClusterNode> _nodes;
    }
}
