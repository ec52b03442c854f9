// Runtime pieces the w4h screens (pridera, talvinor067, talvinor032, talvinor312) call and no other file holds.
// A namespace pridera.cs imports that holds no type of this library yet: one marker type, so its using resolves.
namespace GeneXus.Http.GxFilter { public static class NsMarker_w4h { } }
