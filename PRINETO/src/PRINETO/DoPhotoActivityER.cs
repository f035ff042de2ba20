/*
 * Activity that captures or picks a photo and hands its path to Lab.re.LoadPhoto. Lab.photoaction
 * picks the source: 1 starts the camera, writing to a new file in a LabPhotos folder under public
 * Pictures, and 2 opens an image picker. The path goes through the static Lab.photoresult, which
 * OnCreate clears so that an empty string means no photo. The activity finishes once a result
 * arrives, and any exception from the load step is swallowed.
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
    [Activity(Label = "DoPhotoActivityER")]
    public class DoPhotoActivityER : Activity
    {
        /// <summary>
        /// Request code for the gallery picker; the camera request uses 0.
        /// </summary>
        public static readonly int PickImageId = 1000;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Lab.photoresult = "";
            CreateDirectoryForPictures();
            // A recreated activity is still waiting for the result of the action it started.
            if (savedInstanceState != null) return;
            // Values other than 1 and 2 launch nothing.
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
            // App._file keeps the target file, because the camera result gives no path back and
            // OnActivityResult reads it from here.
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
            // Every other combination, including the camera result,
            // goes to the else branch.
            if (requestCode == PickImageId && resultCode == Result.Ok && data != null)
                try
                {
                    var uri = data.Data;
                    // Resolves the content URI to a file path and falls back to the URI's own path
                    // if that throws. When both fail the result stays empty.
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
                    // Asks the media scanner to index the captured file so it shows in the
                    // gallery.
                    var mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                    var contentUri = Uri.FromFile(App._file);
                    mediaScanIntent.SetData(contentUri);
                    SendBroadcast(mediaScanIntent);
                    // A path is recorded only for an Ok result; if the camera is cancelled,
                    // photoresult stays empty and the activity just finishes.
                    if (contentUri.ToString() != "") Lab.photoresult = App._file.Path;
                }

                GC.Collect();
            }

            try
            {
                if (Lab.photoresult != "")
                {
                    // LoadPhoto is handed the resolved file path, not a URI.
                    Lab.re.LoadPhoto(Lab.photoresult);
                    Finish();
                }
                else
                {
                    Finish();
                }
            }
            catch
            {
            }
        }
    }
}
