/// <summary>
/// Delegate type for handlers receiving a sender and a StateEventArgs payload.
/// </summary>
public delegate void StateEventHandler(object sender, StateEventArgs args);
