/*
 * Activity that gets a photo for the record in Lab.ccdev, either from the camera or from the
 * gallery, and passes the file path back through the static Lab.photoresult. Lab.photoaction
 * decides the source: 1 starts the camera and 2 opens a picker. OnCreate clears the previous
 * result and makes sure a LabPhotos folder exists under the public Pictures directory. When a path
 * comes back, the record gets the photo, and a pending status from Lab.ccsetstatus is applied, and
 * the point list is rebound. A second block then asks Lab.fragopt to refresh its photo.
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
    [Activity(Label = "DoPhotoActivityCC")]
    public class DoPhotoActivityCC : Activity
    {
        /// <summary>
        /// Marks the gallery request; the camera request uses code 0, and OnActivityResult tells
        /// the two apart by this value.
        /// </summary>
        public static readonly int PickImageId = 1000;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Lab.photoresult = "";
            CreateDirectoryForPictures();
            // A recreated activity is still waiting for the result of the action it started.
            if (savedInstanceState != null) return;
            // Any other photoaction value starts nothing, and the activity stays open with no
            // pending request.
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
            // A Guid in the name gives each capture its own file. App._file has to survive until
            // OnActivityResult, because that is the only place the camera's output path is known.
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
            // Only a successful gallery pick with data takes this branch.
            if (requestCode == PickImageId && resultCode == Result.Ok && data != null)
                try
                {
                    var uri = data.Data;
                    // FilesHelper turns the returned URI into a file path. If it throws, the raw
                    // URI path is used, and if that also fails photoresult stays empty.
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
                    // A media scan broadcast makes the new file visible to the gallery.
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
                    Lab.ccdev.photo = Lab.photoresult;
                    Lab.ccdev.updated_photo = true;
                    // A ccsetstatus of 0 leaves the status alone. It is reset after use so that it
                    // only applies to this photo.
                    if (Lab.ccsetstatus != 0) Lab.ccdev.status = Lab.ccsetstatus;
                    Lab.ccsetstatus = 0;
                    Lab.pointfrag.BindDevs(null);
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

            // Runs after the first block whatever its outcome, so the Lab.fragopt refresh is
            // attempted even when the first block threw.
            try
            {
                if (Lab.photoresult != "")
                {
                    Lab.fragopt.UpdatePhoto();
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
