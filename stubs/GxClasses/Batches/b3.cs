// Folders 196 to 339: namespaces their files import that the runtime does not hold yet.
namespace Multiacervo.Programs { static class NsMarker_b3 { } }
