/*
 * A read-write settings contract with six on/off switches and one integer interval, and no
 * behaviour.
 */
namespace AvSrvEngine
{
	public interface ISecurityOptions
	{
		bool AnonymousProtection { get; set; }
		bool TrackingProtection { get; set; }
		int CookieInterval { get; set; }
		bool ShowCookiePopup { get; set; }
		bool ShowPasswordPopup { get; set; }
		bool IdentityProtection { get; set; }
		bool BrowsingProtection { get; set; }
	}
}
