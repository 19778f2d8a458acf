// Stand-in for runtime namespaces that the project's files import but take no type from: a
// `using` of a namespace that does not exist is an error, so each holds one internal type.
namespace Microsoft.Dss.Core.Utilities { internal class NamespaceMarker { } }
namespace Microsoft.Dss.Core.Utility { internal class NamespaceMarker { } }
namespace Microsoft.Dss.Core.Transactions { internal class NamespaceMarker { } }
namespace Microsoft.Dss.Core.DsspHttpUtilities { internal class NamespaceMarker { } }
namespace Microsoft.Dss.Core.Description { internal class NamespaceMarker { } }
namespace Microsoft.Dss.Runtime { internal class NamespaceMarker { } }
namespace Microsoft.Dss.ServiceModel { internal class NamespaceMarker { } }
namespace Microsoft.Dss.Services.Subscriptions { internal class NamespaceMarker { } }
namespace Microsoft.Xml.Schema { internal class NamespaceMarker { } }
