/*
 * Fetches a configuration object from a remote endpoint. It POSTs form-encoded label, mark,
 * culture and key fields, keeps an encrypted JSON copy on disk and, when asked, copies the values
 * into the shared Global settings. The constructor builds the request body first, because
 * DownloadOnlineConfig sends it through PostData. A successful download overwrites the local file,
 * and a failed one falls back to reading that file. If neither source yields a configuration,
 * Global gets fixed defaults instead.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Helper;
using Newtonsoft.Json;
using Setup;

namespace Bo
{
  public class Backoffice
  {
    /// <summary>
    /// One file shared by every instance: Write overwrites it with encrypted JSON and
    /// ReadConfigFile decrypts it, so both must use the same Crypto pairing.
    /// </summary>
    private static readonly string filePath = Path.Combine(Helper.Helper.AppData, "Onlineconfig.json");
    private string postData;

    /// <summary>
    /// With assignGlobal false the constructor only downloads and stores OnlineConfig, leaving the
    /// file and Global untouched. With label 7 and mark 3 the body starts "LabelId=7&amp;Mark=3"
    /// and always ends with "&amp;Key=" plus the key.
    /// </summary>
    public Backoffice(string key, bool assignGlobal)
    {
      string thisCultureInfo = Helper.Helper.MyCultureInfo();
      this.postData = Backoffice.GetPostDataWithLabelAndMark();
      if (thisCultureInfo != null)
        this.postData = this.postData + string.Format("&CultureInfo={0}", (object) thisCultureInfo);
      this.postData = this.postData + string.Format("&Key={0}", (object) key);
      // The body must be complete before this call, since the download sends PostData as it
      // stands.
      this.OnlineConfig = this.DownloadOnlineConfig();
      string varsFromFile = Helper.Helper.ReadVarsFromFile();
      if (!assignGlobal)
        return;
      // A fresh download is saved for later offline starts; the cached file is read only when the
      // download returned null.
      if (this.OnlineConfig != null)
        this.Write();
      else
        this.OnlineConfig = Backoffice.ReadConfigFile();
      // Used when neither the download nor the cache gave a configuration: trial enabled for 30
      // days, its popup delayed by 7 days, and all links and texts empty.
      if (this.OnlineConfig == null)
      {
        Helper.Global.AboutUs = string.Empty;
                Global.DelayTrialPopup = true;
                Global.DelayTrialPopupByDays = 7;
                Global.TrialWillLastDays = 30;
                Global.Trialenabled = true;
                Global.BuyLink = string.Empty;
                Global.Support = string.Empty;
                Global.MainProductPage = string.Empty;
                Global.MainProductPageText = string.Empty;
                Global.Linkafterinstall = string.Empty;
                Global.Linkafteruninstall = string.Empty;
                Global.RenewLink = string.Empty;
                Global.SplashPopupTime = DateTime.MinValue;
        Global.ForceUpdate = false;
        Global.PushUpdate = false;
        Global.PhoneNum = string.Empty;
        Global.WillExpireDays = string.Empty;
      }
      else
      {
        // Only AboutUs, BuyLink, Support, MainProductPage and RenewLink get varsFromFile appended
        // through ReplaceKeyword; the other fields are copied as they are.
        Global.AboutUs = this.ReplaceKeyword(this.OnlineConfig.AboutUs, varsFromFile);
                Global.DelayTrialPopup = this.OnlineConfig.DelayTrialPopup;
                Global.DelayTrialPopupByDays = this.OnlineConfig.DelayTrialPopupByDays;
                Global.TrialWillLastDays = this.OnlineConfig.TrialWillLastDays;
                Global.Trialenabled = this.OnlineConfig.Trialenabled;
                Global.BuyLink = this.ReplaceKeyword(this.OnlineConfig.BuyLink, varsFromFile);
                Global.Support = this.ReplaceKeyword(this.OnlineConfig.Support, varsFromFile);
                Global.MainProductPage = this.ReplaceKeyword(this.OnlineConfig.MainProductPage, varsFromFile);
                Global.MainProductPageText = this.OnlineConfig.MainProductPageText;
                Global.Linkafterinstall = this.OnlineConfig.Linkafterinstall;
                Global.Linkafteruninstall = this.OnlineConfig.Linkafteruninstall;
                Global.RenewLink = this.ReplaceKeyword(this.OnlineConfig.RenewLink, varsFromFile);
                // A missing splash time becomes DateTime.MinValue, the same value the
                // no-configuration branch uses.
                Global.SplashPopupTime = !this.OnlineConfig.SplashPopupTime.HasValue ? DateTime.MinValue : this.OnlineConfig.SplashPopupTime.Value;
        Global.ForceUpdate = this.OnlineConfig.ForceUpdate;
        Global.PushUpdate = this.OnlineConfig.PushUpdate;
        int num;
        // A null custom key counts as 0. Keys 2 and 3 set num to 1, which blanks the phone number
        // below. This matters for a configuration read from the cache file, which did not pass
        // through the blanking in DownloadOnlineConfig.
        int customKey = LabelSetup.GetCustom1Key() ?? 0;
        switch (customKey)
        {
          case 2:
          case 3:
            num = 1;
            break;
          default:
            num = 0;
            break;
        }
        Global.PhoneNum = num != 0 ? string.Empty : this.OnlineConfig.PhoneNum;
        Global.WillExpireDays = this.OnlineConfig.WillExpireDays;
        // The push-popup task is scheduled only for non-admin runs, and only when the guid, the
        // image and the time are all present; the link may still be null.
        if (!Helper.Helper.IsAdmin && this.OnlineConfig.ForcePopupGuid != null && (this.OnlineConfig.ForcePopupImage != null && this.OnlineConfig.ForcePopupTime.HasValue))
          ScheduledTasks.CreatePushPopupTask(this.OnlineConfig.ForcePopupTime.Value, this.OnlineConfig.ForcePopupGuid, this.OnlineConfig.ForcePopupImage, this.OnlineConfig.ForcePopupLink);
      }
    }

        private string PostData
        {
            get { return postData; }
        }

    /// <summary>
    /// Mark is appended only when GetMark returns a value. Label 7 with mark 3 gives
    /// "LabelId=7&amp;Mark=3"; without a mark the result is just "LabelId=7".
    /// </summary>
    private static string GetPostDataWithLabelAndMark()
    {
      int? mark = Helper.Helper.GetMark();
      if (mark.HasValue)
        return string.Format("LabelId={0}&Mark={1}", (object) LabelSetup.LabelId, (object) mark);
      return string.Format("LabelId={0}", (object) LabelSetup.LabelId);
    }

    /// <summary>
    /// Returns original with config appended, or original alone when config is null. A null
    /// original with a non-null config yields config alone, because string.Format renders null as
    /// empty.
    /// </summary>
    private string ReplaceKeyword(string original, string config)
    {
      if (config == null)
        return original;
      return string.Format("{0}{1}", (object) original, (object) config);
    }

    /// <summary>
    /// Returns null rather than an empty string when no configuration was downloaded.
    /// </summary>
    public string UninstallLink
    {
      get
      {
        if (this.OnlineConfig != null)
          return this.OnlineConfig.Linkafteruninstall;
        return (string) null;
      }
    }

    public string InstallLink
    {
      get
      {
        if (this.OnlineConfig != null)
          return this.OnlineConfig.Linkafterinstall;
        return (string) null;
      }
    }

    /// <summary>
    /// Returns null both when the file is absent and when reading, decrypting or deserializing
    /// fails; failures are logged.
    /// </summary>
    public static OnlineConfiguration ReadConfigFile()
    {
      if (!File.Exists(Backoffice.filePath))
        return (OnlineConfiguration) null;
      try
      {
        using (StreamReader streamReader = new StreamReader(Backoffice.filePath))
        {
          return JsonConvert.DeserializeObject<OnlineConfiguration>(new Crypto().DecryptStringAes(streamReader.ReadToEnd()));
        }
      }
      catch (Exception ex)
      {
        Helper.Logger.AppendLine(ex.Message, "Backoffice | OnlineConfiguration File Reading", true);
        return (OnlineConfiguration) null;
      }
    }

    /// <summary>
    /// Serializes the whole current OnlineConfig, encrypts it and replaces the file contents
    /// (append is false). Errors are logged and swallowed, so the constructor carries on.
    /// </summary>
    private void Write()
    {
      try
      {
        string s = JsonConvert.SerializeObject((object) this.OnlineConfig);
        Crypto crypto = new Crypto();
        using (StreamWriter streamWriter = new StreamWriter(Backoffice.filePath, false))
        {
          streamWriter.Write(crypto.EncryptStringAes(s));
        }
      }
      catch (Exception ex)
      {
        Helper.Logger.AppendLine(ex.Message, "Backoffice | OnlineConfiguration File Saving", true);
      }
    }

    public OnlineConfiguration OnlineConfig { get; private set; }

    /// <summary>
    /// Each GetMetricsFromServer call already retries once, so these two calls allow up to four
    /// requests before the method gives up.
    /// </summary>
    private OnlineConfiguration DownloadOnlineConfig()
    {
      try
      {
        string metricsFromServer = this.GetMetricsFromServer(false);
        if (metricsFromServer == null)
          metricsFromServer = this.GetMetricsFromServer(false);
        if (metricsFromServer == null)
          return (OnlineConfiguration) null;
        OnlineConfiguration onlineConfiguration = JsonConvert.DeserializeObject<OnlineConfiguration>(metricsFromServer);
        // For custom keys 2 and 3 the contact and product fields are emptied before the result
        // reaches Write, so the cached file also lacks them.
        int customKey = LabelSetup.GetCustom1Key() ?? 0;
        switch (customKey)
        {
          case 2:
          case 3:
            onlineConfiguration.AboutUs = string.Empty;
            onlineConfiguration.Linkafterinstall = string.Empty;
            onlineConfiguration.Linkafteruninstall = string.Empty;
            onlineConfiguration.PhoneNum = string.Empty;
            onlineConfiguration.Support = string.Empty;
            onlineConfiguration.MainProductPage = string.Empty;
            onlineConfiguration.MainProductPageText = string.Empty;
            break;
        }
        // A response whose JsonSuccess is false is discarded as if the download had failed; the
        // field stays false when the JSON omits it.
        return onlineConfiguration != null && !onlineConfiguration.JsonSuccess ? (OnlineConfiguration) null : onlineConfiguration;
      }
      catch (Exception ex)
      {
        Helper.Logger.AppendLine(ex.Message, "Backoffice | OnlineConfiguration Downloading", true);
        return (OnlineConfiguration) null;
      }
    }

    /// <summary>
    /// Sends PostData with a 5-second timeout. An exception on the first attempt triggers one
    /// recursive retry; a failure on the second attempt is logged and returns null.
    /// </summary>
    private string GetMetricsFromServer(bool secondTry)
    {
      WebRequest webRequest = WebRequest.Create(LabelSetup.BackofficeLink);
      byte[] bytes = Encoding.UTF8.GetBytes(this.PostData);
      webRequest.Method = "POST";
      webRequest.Timeout = 5000;
      webRequest.ContentType = "application/x-www-form-urlencoded";
      webRequest.ContentLength = (long) bytes.Length;
      try
      {
        Stream requestStream = webRequest.GetRequestStream();
        requestStream.Write(bytes, 0, bytes.Length);
        using (WebResponse response = webRequest.GetResponse())
        {
          using (Stream responseStream = response.GetResponseStream())
          {
                        using (StreamReader streamReader = new StreamReader(responseStream))
              return ((TextReader) streamReader).ReadToEnd();
          }
        }
      }
      catch (Exception ex)
      {
        if (!secondTry)
          return this.GetMetricsFromServer(true);
        Helper.Logger.AppendLine(ex.Message, "Backoffice | Connecting to Web Error", true);
        return (string) null;
      }
    }
  }
}
