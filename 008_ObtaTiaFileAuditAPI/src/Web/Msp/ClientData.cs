/*
 * Holds one client's license key, its on-premise and cloud user counts and a timestamp, and
 * renders them as a JSON object string.
 */
using System;

namespace ObtaTia.FileAuditAPI.Web.Msp
{
  public class ClientData
  {
    private string _key;
    private int _onPremUsersCount;
    private int _cloudUsersCount;
    private DateTime _timeStamp;
    
    public string Key
    {
      get { return _key; }
      set { _key = value; }
    }

    public int OnPremiseUsersCount
    {
      get { return _onPremUsersCount; }
      set { _onPremUsersCount = value; }
    }

    public int CloudUsersCount
    {
      get { return _cloudUsersCount; }
      set { _cloudUsersCount = value; }
    }

    public DateTime TimeStamp
    {
      get { return _timeStamp; }
      set { _timeStamp = value; }
    }

    public override string ToString()
    {
      // The doubled braces emit literal JSON braces, and the "o" format writes the timestamp in
      // ISO 8601 round-trip form.
      return string.Format("{{\"key\":\"{0}\", \"onPremUsers\":{1}, \"cloudUsers\":{2}, \"timeStamp\": \"{3}\"}}", 
          this.Key, this.OnPremiseUsersCount, this.CloudUsersCount, this.TimeStamp.ToString("o"));
    }
  }
}
