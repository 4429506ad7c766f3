/*
 * Shows service events on the console. It first prints the events already recorded, then registers
 * itself with the callback so that batches pushed by the service arrive in UpdateServiceEvents,
 * and starts the real-time feed for the callback's client id. After a key press it stops the feed
 * and unregisters. Registration comes before the feed starts, so early batches have a receiver.
 */
using System;
using ObtaTia.FileAuditAPI;

namespace FileAuditCmd
{
  class DisplayServiceEvents : IDisplayServiceEvents
  {
    public void Run(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
    {
      foreach (ServiceEvent serviceEvent in fileAudit.GetServiceEvents())
      {
        DisplayEvent(serviceEvent);
      }
      fileAuditCallBack.RegisterServiceEventsNotification(this);
      fileAudit.StartRealTimeServiceEvents(fileAuditCallBack.ClientId);
      Console.WriteLine("Service event monitor started! Please hit a key to stop");
      Console.ReadKey();
      try
      {
        // Errors from stopping the feed are ignored so that unregistering below still runs.
        fileAudit.StopRealTimeServiceEvents(fileAuditCallBack.ClientId);
      }
      catch {}
      fileAuditCallBack.UnRegisterServiceEventNotification();
    }

    private static void DisplayEvent(ServiceEvent serviceEvent)
    {
      ConsoleColor color;
      // The current color is saved and restored after the line is written. Errors show in red,
      // warnings in yellow, and other levels in the existing color.
      color = Console.ForegroundColor;
      if (serviceEvent.Level == ServiceEventLevel.Error)
      {
        Console.ForegroundColor = ConsoleColor.Red;
      }
      else if (serviceEvent.Level == ServiceEventLevel.Warning)
      {
        Console.ForegroundColor = ConsoleColor.Yellow;
      }
      Console.WriteLine("{0} {1} {2} {3}", serviceEvent.EventTime, serviceEvent.Level, serviceEvent.Id,
        serviceEvent.Message);
      Console.ForegroundColor = color;
    }

    /// <summary>
    /// The callback calls this with each pushed batch, and the events print in array order.
    /// </summary>
    public void UpdateServiceEvents(ServiceEvent[] serviceEvents)
    {
      foreach (ServiceEvent serviceEvent in serviceEvents)
      {
        DisplayEvent(serviceEvent);
      }
    }
  }
}
