/*
 * Validates and activates product keys against the same endpoint Backoffice uses, sending
 * form-encoded commands such as key_existence, key_check, key_enable and key_date. A key is tied
 * to the machine by deriving a TripleDES key from the key text and the MAC address, then writing
 * its bytes as a decimal string. That string, read from the registry or from a file under AppData,
 * is compared on each CheckIfRegistered call before the online check runs. An EXISTS or EXPIRED
 * answer is saved offline; when no such answer arrives, the saved offline result decides.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Helper;
using Microsoft.Win32;
using Setup;

namespace Bo
{
  public class Registration
  {
    /// <summary>
    /// Returns false at once for a malformed key. Otherwise it asks the server up to six times
    /// (index 0 through 5) and stops at the first positive answer. A negative answer and a network
    /// error both lead to another try.
    /// </summary>
    public static bool OnlineCheckKey(string key)
    {
      if (!Registration.CheckKeyFormat(key))
        return false;
      for (int index = 0; index <= 5; ++index)
      {
        bool flag = Registration.OnlineIsRegisteredKey(key);
        if (flag)
          return true;
        continue;
      }
      return false;
    }

    /// <summary>
    /// A valid key is exactly 29 characters with hyphens at indices 5, 11 and 17, as in
    /// "ABCDE-FGHIJ-KLMNO-PQRSTUVWXYZ"; no other characters are checked.
    /// </summary>
    public static bool CheckKeyFormat(string key)
    {
      if (key.Length != 29)
        return false;
      if (!Registration.CheckKeyFormatSnippet(key))
        return false;
      return true;
    }

    /// <summary>
    /// True only when the trimmed response body is exactly EXISTS. An empty body, any other text or
    /// any exception, including the 10-second timeout, yields false.
    /// </summary>
    private static bool OnlineIsRegisteredKey(string key)
    {
      WebRequest webRequest = WebRequest.Create(LabelSetup.BackofficeLink);
      byte[] bytes = Encoding.UTF8.GetBytes(string.Format("command=key_existence&Key={0}&LabelId={1}", (object) key, (object) LabelSetup.LabelId));
      webRequest.Method = "POST";
      webRequest.Timeout = 10000;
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
            {
              string str = ((TextReader) streamReader).ReadToEnd();
              if (string.IsNullOrEmpty(str))
                return false;
              return str.Trim() == "EXISTS";
            }
          }
        }
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Character code 45 is the hyphen, and only indices 5, 11 and 17 are inspected.
    /// </summary>
    private static bool CheckKeyFormatSnippet(string key)
    {
      for (int index = 0; index < key.Length; ++index)
      {
        switch (index)
        {
          case 5:
          case 11:
          case 17:
            if ((int) key[index] != 45)
              return false;
            break;
        }
      }
      return true;
    }

    /// <summary>
    /// Checks run in order and stop at the first failure: stored key, then stored hash, then the
    /// hash recomputed from the key and the current MAC, then the online check with a limit of five
    /// attempts.
    /// </summary>
    public static bool CheckIfRegistered(out string reason)
    {
      object registeredKey = Registration.RegisteredKey;
      if (registeredKey == null)
      {
        reason = "Key not found";
        return false;
      }
      object registeredHash = Registration.RegisteredHash;
      if (registeredHash == null)
      {
        reason = "Hash not found";
        return false;
      }
      string macAddress = Helper.Helper.GetMacAddress();
      // The stored hash must equal the derivation recomputed with this machine's MAC, so a key and
      // hash copied to a machine with a different MAC fail here.
      if (!string.Equals((string) registeredHash, Registration.ByteArrToString(Registration.CreateHash(registeredKey.ToString(), macAddress)), StringComparison.InvariantCulture))
      {
        reason = string.Format("Hash not valid\r\nHash");
        return false;
      }
      bool isBackofficeValid;
      bool flag = Registration.OnlineCheckIfRegistered(registeredKey.ToString(), 5, 0, out reason, out isBackofficeValid);
      // Only an EXISTS or EXPIRED answer counts as authoritative; its result, true or false, is
      // saved for offline use.
      if (isBackofficeValid)
      {
        Helper.Helper.SaveRegistrationOffline(flag);
        return flag;
      }
      // Without an authoritative answer, the last saved offline result decides, and a positive one
      // clears reason.
      bool valueRepetitive = Helper.Helper.TryReadRegistrationOffline();
      if (!valueRepetitive)
        return false;
      reason = string.Empty;
      return true;
    }

    /// <summary>
    /// On each failure tryCount is incremented and the method recurses while tryCount stays below
    /// secondsBetweenLicenseChecks, which acts here as an attempt limit. isBackofficeValid is reset
    /// at the start of every attempt. With limit 5 and tryCount 0, continuous failures make five
    /// requests.
    /// </summary>
    private static bool OnlineCheckIfRegistered(string key, int secondsBetweenLicenseChecks, int tryCount, out string reason, out bool isBackofficeValid)
    {
      isBackofficeValid = false;
      WebRequest webRequest = WebRequest.Create(LabelSetup.BackofficeLink);
      byte[] bytes = Encoding.UTF8.GetBytes(string.Format("command=key_check&Key={0}&LabelId={1}&LocalAppVer={2}", (object) key, (object) LabelSetup.LabelId, (object) Helper.Helper.ApplicationVersion));
      webRequest.Method = "POST";
      webRequest.Timeout = 10000;
      webRequest.ContentType = "application/x-www-form-urlencoded";
      webRequest.ContentLength = (long) bytes.Length;
      try
      {
        Stream requestStream = webRequest.GetRequestStream();
        requestStream.Write(bytes, 0, bytes.Length);
        WebResponse response = webRequest.GetResponse();
        try
        {
          using (Stream responseStream = response.GetResponseStream())
          {
            using (StreamReader streamReader = new StreamReader(responseStream))
            {
              string str = ((TextReader) streamReader).ReadToEnd().Trim();
              // Any other trimmed response is turned into an exception, so it takes the same retry
              // path as a network failure.
              if (str == "EXISTS" || str == "EXPIRED")
                isBackofficeValid = true;
              if (str == "EXISTS")
              {
                reason = string.Empty;
                return true;
              }
              if (str == "EXPIRED")
              {
                reason = "Registration Expired";
                return false;
              }
              throw new Exception(string.Format("onlineResponse: {0}", (object) str));
            }
          }
        }
        finally
        {
            // The response is not in a using block, so it is disposed here; this runs even when
            // the throw above fires.
            if (response != null)
                ((IDisposable)response).Dispose();
        }
      }
      catch (Exception ex)
      {
        ++tryCount;
        reason = string.Format("Your registration could not verify online, we will try again and retry count is {0}", (object) ex.Message);
        Helper.Logger.AppendLine(ex.Message, "Trying to verify online", true);
        if (tryCount < secondsBetweenLicenseChecks)
          return Registration.OnlineCheckIfRegistered(key, secondsBetweenLicenseChecks, tryCount, out reason, out isBackofficeValid);
      }
      if (tryCount == secondsBetweenLicenseChecks)
        return true;
      return false;
    }

    /// <summary>
    /// Appends each byte as its decimal value with no separator or padding, so the bytes {1, 23,
    /// 255} become "123255".
    /// </summary>
    public static string ByteArrToString(byte[] hash)
    {
      StringBuilder stringBuilder = new StringBuilder();
      foreach (byte num in hash)
        stringBuilder.Append(num);
      return stringBuilder.ToString();
    }

    /// <summary>
    /// The password is the UTF-16 bytes of the key and the salt is the UTF-16 bytes of the MAC; the
    /// 192-bit TripleDES key itself is the returned hash. Any failure outside the
    /// NotSupportedException path returns null, which EnableKey reports as an encoding failure.
    /// </summary>
    public static byte[] CreateHash(string key, string mac)
    {
      byte[] bytes1 = Encoding.Unicode.GetBytes(key);
      byte[] bytes2 = Encoding.Unicode.GetBytes(mac);
      TripleDESCryptoServiceProvider cryptoServiceProvider = new TripleDESCryptoServiceProvider();
      try
      {
        PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(bytes1, bytes2);
        try
        {
          cryptoServiceProvider.Key = passwordDeriveBytes.CryptDeriveKey("TripleDES", "SHA1", 192, cryptoServiceProvider.IV);
        }
        catch (NotSupportedException)
        {
          // Mono has no CryptoAPI key derivation: the key's own derived bytes (salted with the MAC) stand in.
          cryptoServiceProvider.Key = passwordDeriveBytes.GetBytes(24);
        }
        return cryptoServiceProvider.Key;
      }
      catch
      {
        return (byte[]) null;
      }
      finally
      {
        cryptoServiceProvider.Clear();
      }
    }

    /// <summary>
    /// Looks first for the value XKey in an HKLM key named after the label. If that value is
    /// absent, it reads the whole file named EXISTS in AppData. Returns null when neither exists or
    /// when the file read fails; the failure is logged.
    /// </summary>
    public static object RegisteredKey
    {
      get
      {
        string labelNameNoSpace = LabelSetup.LabelNameNoSpace;
        object obj = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\" + labelNameNoSpace, "XKey", (object) null);
        if (obj == null)
        {
          string path = Path.Combine(Helper.Helper.AppData, "EXISTS");
          if (File.Exists(path))
          {
            try
            {
              using (StreamReader streamReader = new StreamReader(Path.Combine(Helper.Helper.AppData, "EXISTS")))
                obj = (object) ((TextReader) streamReader).ReadToEnd();
            }
            catch (Exception ex)
            {
              Helper.Logger.AppendLine(ex.Message, "Registration | Key Reading", true);
            }
          }
        }
        return obj;
      }
    }

    /// <summary>
    /// Same lookup as RegisteredKey, using the registry value HC and the file hash.dat.
    /// </summary>
    public static object RegisteredHash
    {
      get
      {
        string labelNameNoSpace = LabelSetup.LabelNameNoSpace;
        object obj = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\" + labelNameNoSpace, "HC", (object) null);
        if (obj == null)
        {
          string path = Path.Combine(Helper.Helper.AppData, "hash.dat");
          if (File.Exists(path))
          {
            try
            {
              using (StreamReader streamReader = new StreamReader(Path.Combine(Helper.Helper.AppData, "hash.dat")))
                obj = (object) ((TextReader) streamReader).ReadToEnd();
            }
            catch (Exception ex)
            {
              Helper.Logger.AppendLine(ex.Message, "Registration | Hash Reading", true);
            }
          }
        }
        return obj;
      }
    }

    /// <summary>
    /// Computes the machine hash, then posts key_enable with the MAC, hash, key, label and machine
    /// id. The core count and processor identifier are added only when present in the registry,
    /// which gives four body variants. Success means the trimmed reply is EXISTS; any exception
    /// triggers one retry.
    /// </summary>
    public static bool EnableKey(string key, bool secondTry)
    {
      string macAddress = Helper.Helper.GetMacAddress();
      byte[] hash = Registration.CreateHash(key, macAddress);
      // A null hash means CreateHash failed; this is thrown before any request, outside the retry
      // handler.
      if (hash == null)
        throw new Exception("Encoding failed.");
      string arrToString = Registration.ByteArrToString(hash);
      WebRequest webRequest = WebRequest.Create(LabelSetup.BackofficeLink);
      // The machine id is passed through MySqlEscape before it is placed in the body.
      string str = Helper.Helper.MySqlEscape(FingerPrint.MachineId);
      int? machineCpucoreCount = Registration.GetMachineCPUCoreCount();
      int? machineProcessorSerial = Registration.GetMachineProcessorSerial();
      string s;
      if (machineCpucoreCount.HasValue)
      {
        if (machineProcessorSerial.HasValue)
          s = string.Format("command=key_enable&Mac={0}&Hash={1}&Key={2}&LabelId={3}&CpuCoreCount={4}&UniqueProcessorId={5}&MachineId={6}&CultureInfo={7}", (object) macAddress, (object) arrToString, (object) key, (object) LabelSetup.LabelId, (object) machineCpucoreCount, (object) machineProcessorSerial, (object) str, (object) Helper.Helper.ApplicationVersion);
        else
          s = string.Format("command=key_enable&Mac={0}&Hash={1}&Key={2}&LabelId={3}&CpuCoreCount={4}&MachineId={5}&CultureInfo={6}", (object) macAddress, (object) arrToString, (object) key, (object) LabelSetup.LabelId, (object) machineCpucoreCount, (object) str, (object) Helper.Helper.ApplicationVersion);
      }
      else if (machineProcessorSerial.HasValue)
        s = string.Format("command=key_enable&Mac={0}&Hash={1}&Key={2}&LabelId={3}&UniqueProcessorId={4}&MachineId={5}&CultureInfo={6}", (object) macAddress, (object) arrToString, (object) key, (object) LabelSetup.LabelId, (object) machineProcessorSerial, (object) str, (object) Helper.Helper.ApplicationVersion);
      else
        s = string.Format("command=key_enable&Mac={0}&Hash={1}&Key={2}&LabelId={3}&MachineId={4}&CultureInfo={5}", (object) macAddress, (object) arrToString, (object) key, (object) LabelSetup.LabelId, (object) str, (object) Helper.Helper.ApplicationVersion);
      byte[] bytes = Encoding.UTF8.GetBytes(s);
      webRequest.Method = "POST";
      webRequest.ContentType = "application/x-www-form-urlencoded";
      webRequest.ContentLength = (long) bytes.Length;
      try
      {
        Stream stream = webRequest.GetRequestStream();
        stream.Write(bytes, 0, bytes.Length);
        using (WebResponse response = webRequest.GetResponse())
        {
          Stream responseStream = response.GetResponseStream();
          using (StreamReader streamReader = new StreamReader(responseStream))
          {
            string str1 = ((TextReader) streamReader).ReadToEnd().Trim();
            responseStream.Close();
            return str1 == "EXISTS";
          }
        }
      }
      catch
      {
        if (!secondTry)
          return Registration.EnableKey(key, secondTry: true);
        return false;
      }
    }

    /// <summary>
    /// Reads CpuCoreCount from HKLM under the company and label names. A missing value gives null,
    /// which leaves the field out of the key_enable body.
    /// </summary>
    private static int? GetMachineCPUCoreCount()
    {
      object obj = Registry.GetValue(string.Format("HKEY_LOCAL_MACHINE\\SOFTWARE\\{0}\\{1}", (object) LabelSetup.CompanyName, (object) LabelSetup.LabelName), "CpuCoreCount", (object) null);
      if (obj == null)
        return new int?();
      return new int?(Convert.ToInt32(obj));
    }

    /// <summary>
    /// Same registry key with the value Identifier; a missing value gives null and omits
    /// UniqueProcessorId from the body.
    /// </summary>
    private static int? GetMachineProcessorSerial()
    {
      object obj = Registry.GetValue(string.Format("HKEY_LOCAL_MACHINE\\SOFTWARE\\{0}\\{1}", (object) LabelSetup.CompanyName, (object) LabelSetup.LabelName), "Identifier", (object) null);
      if (obj == null)
        return new int?();
      return new int?(Convert.ToInt32(obj));
    }

    /// <summary>
    /// Returns DateTime.MinValue when no key is stored, when the request fails, or when the reply
    /// does not parse as a date; TryParse uses the current culture.
    /// </summary>
    public static DateTime ExpirationDate()
    {
      object registeredKey = Registration.RegisteredKey;
      if (registeredKey == null)
        return DateTime.MinValue;
      WebRequest webRequest = WebRequest.Create(LabelSetup.BackofficeLink);
      byte[] bytes = Encoding.UTF8.GetBytes(string.Format("command=key_date&Key={0}&LabelId={1}", registeredKey, (object) LabelSetup.LabelId));
      webRequest.Method = "POST";
      webRequest.Timeout = 10000;
      webRequest.ContentType = "application/x-www-form-urlencoded";
      webRequest.ContentLength = (long) bytes.Length;
      try
      {
        Stream stream = webRequest.GetRequestStream();
        stream.Write(bytes, 0, bytes.Length);
        using (WebResponse response = webRequest.GetResponse())
        {
          using (Stream responseStream = response.GetResponseStream())
          {
            using (StreamReader streamReader = new StreamReader(responseStream))
            {
              string s = ((TextReader) streamReader).ReadToEnd().Trim();
              DateTime result = DateTime.MinValue;
              DateTime.TryParse(s, out result);
              return result;
            }
          }
        }
      }
      catch (Exception ex)
      {
        Helper.Logger.AppendLine(ex.Message, "Trying to verify online", true);
      }
      return DateTime.MinValue;
    }
  }
}
