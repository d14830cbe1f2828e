/*
 * Plays the scan beep from a raw resource. Each call builds a throwaway instance and a new
 * MediaPlayer, starts it, and releases it from its Completion event.
 */
using Android.Content;
using Android.Media;
using System;

namespace MobileSMARTS.DT94
{
    public class MediaPlayerLight
    {
        Context context;

        public MediaPlayerLight(Context context_)
        {
            context = context_;
        }

        public static void PlayBarcodeSound(Context context)
        {
            new MediaPlayerLight(context).PlayResource(Resource.Raw.beep_android);
        }
        public void PlayResource(int resID)
        {
            var mediaPlayer = CreateMediaPlayer(resID);
            try
            {
                // MediaPlayer.Create returns null when the player cannot be built. In that case
                // nothing plays, and no retry happens because no exception is thrown.
                if (mediaPlayer != null)
                {
                    mediaPlayer.Start();
                    // Release runs when playback ends rather than right after Start, since
                    // releasing now would cut the beep off.
                    mediaPlayer.Completion += (sender, e) =>
                        {
                            mediaPlayer.Release();
                        };
                }
            }
            catch (Exception)
            {
                // On failure the player is released and one new attempt is made; any error on that
                // attempt is ignored, and the retried player frees itself when playback ends.
                try
                {
                    if (mediaPlayer != null)
                        mediaPlayer.Release();

                    mediaPlayer = CreateMediaPlayer(resID);
                    mediaPlayer.Start();
                    mediaPlayer.Completion += (sender, e) => mediaPlayer.Release();
                }
                catch (Exception)
                {
                }
            }
        }
        MediaPlayer CreateMediaPlayer(int nResourceId)
        {
            return MediaPlayer.Create(context, nResourceId);
        }

    }
}
