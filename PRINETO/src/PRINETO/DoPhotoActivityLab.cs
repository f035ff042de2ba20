/*
 * Activity that captures or picks a photo for the record in Lab.vandalizmrec and refreshes
 * whichever of its two fragments is set. Lab.photoaction selects the camera (1) or a gallery pick
 * (2). The result comes back through the static Lab.photoresult, and OnCreate resets it to empty.
 * Camera shots go to a new uniquely named file in a LabPhotos folder under public Pictures, kept
 * in App._file. Unlike the other photo activities, the final update step here is not wrapped in a
 * try block.
 */
using System;
using System.IO;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Widget;
using Java.IO;
using Debug = System.Diagnostics.Debug;
using Environment = Android.OS.Environment;
using File = Java.IO.File;
using Uri = Android.Net.Uri;

namespace PRINETO
{
    [Activity(Label = "DoPhotoActivityLab")]
    public class DoPhotoActivityLab : Activity
    {
        /// <summary>
        /// Picker request code; the camera uses 0.
        /// </summary>
        public static readonly int PickImageId = 1000;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Lab.photoresult = "";
            CreateDirectoryForPictures();
            // A recreated activity is still waiting for the result of the action it started.
            if (savedInstanceState != null) return;
            // An action value other than 1 or 2 leaves the activity waiting with nothing started.
            if (Lab.photoaction == 1) TakeAPicture();
            if (Lab.photoaction == 2) ChouseAPicture();
        }

        private void CreateDirectoryForPictures()
        {
            App._dir = new File(Environment.GetExternalStoragePublicDirectory(Environment.DirectoryPictures),
                "LabPhotos");
            if (!App._dir.Exists()) App._dir.Mkdirs();
        }

        private void TakeAPicture()
        {
            var intent = new Intent("android.media.action.IMAGE_CAPTURE");
            // App._file carries the target path to OnActivityResult, since the camera returns no
            // path.
            App._file = new File(App._dir, string.Format("myPhoto_{0}.jpg", Guid.NewGuid()));
            intent.PutExtra(MediaStore.ExtraOutput, Uri.FromFile(App._file));
            StartActivityForResult(intent, 0);
        }

        private void ChouseAPicture()
        {
            Intent = new Intent();
            Intent.SetType("image/*");
            Intent.SetAction(Intent.ActionPick);
            StartActivityForResult(Intent.CreateChooser(Intent, "Выберите изображение"), PickImageId);
        }

        private string GetPathToImage(Uri uri)
        {
            return FilesHelper.GetActualPathForFile(uri, this);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // A successful gallery pick with data is resolved here, and
            // everything else follows the camera path.
            if (requestCode == PickImageId && resultCode == Result.Ok && data != null)
                try
                {
                    var uri = data.Data;
                    // Falls back to the URI's raw path if this throws; if both fail photoresult
                    // stays empty.
                    var filePath = GetPathToImage(uri);
                    Lab.photoresult = filePath;
                }
                catch
                {
                    try
                    {
                        var uri = data.Data;
                        var filePath = uri.Path;
                        Lab.photoresult = filePath;
                    }
                    catch
                    {
                    }
                }
            else
            {
                base.OnActivityResult(requestCode, resultCode, data);
                if (resultCode == Result.Ok)
                {
                    // Lets the media scanner index the new photo.
                    var mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                    var contentUri = Uri.FromFile(App._file);
                    mediaScanIntent.SetData(contentUri);
                    SendBroadcast(mediaScanIntent);
                    if (contentUri.ToString() != "") Lab.photoresult = App._file.Path;
                }

                GC.Collect();
            }

            // An empty result means the user cancelled or the path could not be resolved, so the
            // record is left as it was.
            if (Lab.photoresult != "")
            {
                Lab.vandalizmrec.photo = Lab.photoresult;
                // Either fragment, or both, may be live; each is rebound only if it is non-null.
                if (Lab.vandalizmfrag != null) Lab.vandalizmfrag.BindDevs();
                if (Lab.vandalizmfrag_ed != null) Lab.vandalizmfrag_ed.BindDevs();
                Finish();
            }
            else
            {
                Finish();
            }
        }
    }
}
