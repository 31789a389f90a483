// Stand-in for the GeneXus runtime (GxClasses): the namespaces that rechazosdgiee names in its usings
// and that hold nothing it calls (a namespace exists in a dll only with a type in it).
namespace GeneXus.Cryptography { internal static class Namespace { } }
namespace GeneXus.Data { internal static class Namespace { } }
namespace GeneXus.Data.NTier.ADO { internal static class Namespace { } }
namespace GeneXus.Encryption { internal static class Namespace { } }
namespace GeneXus.Gif { internal static class Namespace { } }
namespace GeneXus.Http.Client { internal static class Namespace { } }
namespace GeneXus.Metadata { internal static class Namespace { } }
namespace GeneXus.Mime { internal static class Namespace { } }
namespace GeneXus.Procedure { internal static class Namespace { } }
namespace GeneXus.Reorg { internal static class Namespace { } }
namespace GeneXus.Resources { internal static class Namespace { } }
namespace GeneXus.XML { internal static class Namespace { } }
namespace GeneXus.XMLSerializable { internal static class Namespace { } }
namespace GeneXus.XMLSerializer { internal static class Namespace { } }
