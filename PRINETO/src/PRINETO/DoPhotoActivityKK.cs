/*
 * Activity that attaches a camera shot or a picked image to the item in Lab.kk_Q_item and
 * refreshes Lab.kk_Q. Lab.photoaction chooses the source, 1 for the camera and 2 for a gallery
 * pick. The outcome is shared through the static Lab.photoresult, which starts empty. A camera
 * shot is saved to a uniquely named file kept in App._file, and a pick is resolved from its URI
 * through FilesHelper. With a non-empty path the item's link_photo is set and the list is rebound;
 * with no path or a failure the activity just finishes.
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
    [Activity(Label = "DoPhotoActivityKK")]
    public class DoPhotoActivityKK : Activity
    {
        /// <summary>
        /// Separates the picker result from the camera result, which uses request code 0.
        /// </summary>
        public static readonly int PickImageId = 1000;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Lab.photoresult = "";
            CreateDirectoryForPictures();
            // A recreated activity is still waiting for the result of the action it started.
            if (savedInstanceState != null) return;
            // No other action value starts an intent.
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
            // The file is named before the camera starts, and its path is only read back from
            // App._file after an Ok result.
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
            // A successful gallery pick is resolved here, and everything else
            // is treated as the camera result.
            if (requestCode == PickImageId && resultCode == Result.Ok && data != null)
                try
                {
                    var uri = data.Data;
                    // If the helper throws, the URI's own path is tried, and an empty result means
                    // no photo.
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
                    // The broadcast gets the new file indexed by the media scanner.
                    var mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                    var contentUri = Uri.FromFile(App._file);
                    mediaScanIntent.SetData(contentUri);
                    SendBroadcast(mediaScanIntent);
                    if (contentUri.ToString() != "") Lab.photoresult = App._file.Path;
                }

                GC.Collect();
            }

            try
            {
                if (Lab.photoresult != "")
                {
                    // The item's link must be set before BindQuantity so the rebound list shows
                    // the new photo.
                    Lab.kk_Q_item.link_photo = Lab.photoresult;
                    Lab.kk_Q.BindQuantity();
                    Finish();
                }
                else
                {
                    // A cancelled or failed action finishes without touching the item.
                    Finish();
                }
            }
            catch
            {
            }
        }
    }
}
