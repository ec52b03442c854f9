// Batch 8b: some pieces of the tmat/tmit/tnpt/tpet screens (folders 563 to 586) import namespaces
// they use no type from; these anchors keep those imports valid.
namespace GeneXus.Programs.wwpbaseobjects { public static class NsAnchor_b8b { } }
namespace GeneXus.Programs.Common { public static class NsAnchor_b8b { } }
namespace Model { public static class NsAnchor_b8b { } }
namespace log4net { public static class NsAnchor_b8b { } }
namespace Newtonsoft.Json { public static class NsAnchor_b8b { } }
namespace com.genexus.reports { public static class NsAnchor_b8b { } }
namespace Genexus.TagHandlers { public static class NsAnchor_b8b { } }
namespace System.Web.Script.Serialization { public static class NsAnchor_b8b { } }
namespace System.Web.UI.MobileControls { public static class NsAnchor_b8b { } }

namespace GeneXus.Programs.tmituattinst.general { public static class NsAnchor_b8b { } }
namespace GeneXus.Programs.tmituattinst.exportfile.general { public static class NsAnchor_b8b { } }
namespace GeneXus.Programs.tmituattinst.pdf.general { public static class NsAnchor_b8b { } }
namespace GeneXus.Programs.usercontrols.general { public static class NsAnchor_b8b { } }
namespace GeneXus.Programs.tmitpad.exportfile.general { public static class NsAnchor_b8b { } }
namespace GeneXus.Programs.pktsnc.general { public static class NsAnchor_b8b { } }
namespace GeneXus.Programs.bsfib.general { public static class NsAnchor_b8b { } }
namespace GeneXus.Programs.rtgvod.general { public static class NsAnchor_b8b { } }
namespace GeneXus.Programs.rtgbsp.general { public static class NsAnchor_b8b { } }
namespace GeneXus.Programs.tmitpad.general { public static class NsAnchor_b8b { } }
