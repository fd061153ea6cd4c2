/*
 * Declares eleven void delegate types in the usual .NET event-handler shape, each pairing an
 * object sender with its own event-argument type so every event gets a typed payload.
 */
namespace GarneNix
{
  /// <summary>
  /// A void return means an event with several subscribers calls each in turn and hands no result
  /// back to the raiser.
  /// </summary>
  public delegate void SimpleEventHandler(object sender, SimpleEventArgs e);

  public delegate void StringEventHandler(object sender, StringEventArgs e);

  public delegate void GridEventHandler(object sender, GridEventArgs e);

  public delegate void NotificationEventHandler(object sender, NotificationEventArgs e);

  public delegate void ViewChangedEventHandler(object sender, ViewChangedEventArgs e);

  public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

  public delegate void CancelSimpleEventHandler(object sender, CancelSimpleEventArgs e);

  public delegate void DateTimeEventHandler(object sender, DateTimeEventArgs e);

  public delegate void DayTimeEventHandler(object sender, DayTimeEventArgs e);

  public delegate void PositionEventHandler(object sender, PositionEventArgs e);

  public delegate void CameraDraggedEventHandler(object sender, CameraDraggedEventArgs e);

}
