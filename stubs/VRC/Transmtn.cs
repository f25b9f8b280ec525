// Stand-in for the app maker's notification web-API library (Transmtn): the notification record.
namespace Transmtn.DTO.Notifications
{
	public partial class Notification { }
}
