/*
 * Delegate types for stage status reports and for download progress updates.
 */
using System;

namespace Lantelix.NetWorkServices
{
    public delegate void DelDLCheckEvent(EvtDLPosition status, Exception e);
    public delegate void DelDownloadingProgress(EvtDownloadingprogress progress);
}
