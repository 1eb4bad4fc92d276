/*
 * Plain data holder deserialized from the server's JSON and serialized back for the local cache;
 * its fields carry the trial, link, update and push-popup settings.
 */
using System;

namespace Bo
{
  public class OnlineConfiguration
  {
    public bool DelayTrialPopup;
    public int DelayTrialPopupByDays;
    public int TrialWillLastDays;
    public bool Trialenabled;
    public string BuyLink;
    public string AboutUs;
    public string Support;
    public string MainProductPage;
    public string Linkafterinstall;
    public string Linkafteruninstall;
    public string RenewLink;
    public DateTime? SplashPopupTime;
    /// <summary>
    /// Backing value for ShowSplash; it is reported only when a usable splash time exists.
    /// </summary>
    private bool showSplash;
    public bool ForceUpdate;
    public bool PushUpdate;
    public string PhoneNum;
    public string WillExpireDays;
    public bool JsonSuccess;
    public string MainProductPageText;
    public string ForcePopupImage;
    public string ForcePopupLink;
    public string ForcePopupGuid;
    public DateTime? ForcePopupTime;

    /// <summary>
    /// Reads false unless SplashPopupTime is set with a year after 1900, so DateTime.MinValue (year
    /// 1) always suppresses the splash whatever was assigned.
    /// </summary>
    public bool ShowSplash
    {
      get
      {
        if (this.SplashPopupTime.HasValue && this.SplashPopupTime.Value.Year > 1900)
          return this.showSplash;
        return false;
      }
      set
      {
        this.showSplash = value;
      }
    }
  }
}
