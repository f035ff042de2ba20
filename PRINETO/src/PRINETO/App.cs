namespace PRINETO
{
    /// <summary>
    /// The camera hand-over of the DoPhotoActivity* screens: the pictures folder, and the file the
    /// camera was asked to write, which is read back when the camera returns.
    /// </summary>
    public static class App
    {
        public static Java.IO.File _dir;
        public static Java.IO.File _file;
    }
}
