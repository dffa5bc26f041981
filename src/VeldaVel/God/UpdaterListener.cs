/*
 * Listener whose only action is to confirm a patch download as soon as it is announced, so file
 * downloads start with no prompt; every other callback does nothing.
 */
using UnityEngine;
using VeldaVel.Util;
using VeldaVel.AutoUpdate;
using VeldaVel.Res;
using VeldaVel.Log;

namespace VeldaVel.God
{
    public class UpdaterListener : IUpdaterListener
    {
        public void OnNotifyDownloadApk()
        {
        }

        public void OnNotifyInstallApk()
        {
        }

        public void OnNeedUpdate()
        {
            // Starts the queued downloads straight away, from inside BeginDownload.
            AutoUpdate.Updater.It.ConfirmDownload();
        }

        public void OnUpdateFailed()
        {
        }

        public void OnUpdateOver()
        {
        }


        public void OnBeginUnzip()
        {
        }

        public void OnUnzipTick()
        {
        }

        public void OnEndUnzip()
        {
        }

        //Download Speed
        public void OnUpdateTick()
        {
        }
    }
}
