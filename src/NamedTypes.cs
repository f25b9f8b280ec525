// The app's own types that the root files only name (a field, parameter or base of theirs).

public interface IActionMenu { }

public class AvatarPlayableController { }

public class CachedObject { }

public class ConnectionContext { }

public class NeckRotationTarget { }

public enum NetworkStatus { }

public enum PlaybackError { }

public enum AudioChannelMode { }

public struct TimeRange { }

public enum ChangeSource { }

public enum EntryKind { }

public class EffectEventArgs { }

public class CollisionEventArgs { }

public class ConnectionEventArgs { }

public class RequestEventArgs { }

public class ResponseEventArgs { }

public class InteractionEventArgs { }

public class PickupEventArgs { }
