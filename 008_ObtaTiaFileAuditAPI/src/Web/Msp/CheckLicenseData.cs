/*
 * Holds the status of an MSP license key check together with the date from which billing applies.
 */
using System;

namespace ObtaTia.FileAuditAPI.Web.Msp
{
  public class CheckLicenseData
  {
    private MspLicenseKeyStatus _status;
    private DateTime _billingFrom;
    
    public MspLicenseKeyStatus Status
    {
      get { return _status; }
      set { _status = value; }
    }
    
    public DateTime BillingFrom
    {
      get { return _billingFrom; }
      set { _billingFrom = value; }
    }
  }
}
