/*
 * Builds a floor-scheme bitmap for display. Each method opens the SQLite database named by
 * basename in the app's personal folder, decodes the scheme image at schemelink as a mutable
 * bitmap and returns it inside a FindedLoc. GetCurrentScheme and GetCurrentSchemeBySub2 look up an
 * id_etalon through BD_L2Sublayer2 and BD_ShaxMat. They then paint a translucent blue 40-pixel
 * square over every BD_ShaxMat cell that shares that id_etalon. GetCurrentScheme starts from a
 * tapped cell number and also writes the matched sublayer2 into the shared Lab.objectclass, while
 * GetCurrentSchemeBySub1 returns the scheme with nothing painted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using System.Drawing.Imaging;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Util;
using Android.Content;
using Drawing = global::Android.Graphics.Drawables.Drawable;
using System.Drawing;
using Color = global::Android.Graphics.Color;
using IO.Util;

using Android.Widget;
using System.Net.Http;
using Newtonsoft.Json;
using SQLite;
using static PRINETO.BD_MainObjectInfo;
using Android.Views;
using System.IO;

namespace PRINETO
{
    public class SchemeFunk
    {
        /// <summary>
        /// selectedchest is a cell number in the same row-major layout that the painting loop
        /// decodes (row * 65 + column). nope makes the painting block run even when the matched
        /// id_etalon has no cells.
        /// </summary>
        public static FindedLoc GetCurrentScheme(int selectedchest, string schemelink, bool nope, int id_l1, int id_l2, int id_sublayer1, string basename)
        {
            GC.Collect();
            FindedLoc M = new FindedLoc();

            M.location = "";
            // получение этажа по скину кнопки
            var path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), basename);
            SQLiteConnection db = new SQLiteConnection(path);

            var sublay2contact = db.Table<BD_L2Sublayer2>();
            // These are the candidate sublayer2 rows for the current l1, l2 and sublayer1. The
            // loop below keeps the one whose id_etalon also appears on the tapped cell.
            List<BD_L2Sublayer2> sublay2 = sublay2contact.Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_sublayer1 == id_sublayer1).ToList();

            var shaxskinvtabl = db.Table<BD_ShaxMat>();
            List<BD_ShaxMat> shaxskinvlist = shaxskinvtabl.Where(c => c.element_id == selectedchest).ToList();

            int id_etalonl = 0;
            int id_sublayer3 = 0;
            string sublay2namel = "";
            // The break leaves only the inner loop, so when several sublayer2 rows share an
            // id_etalon with the tapped cell, the last one listed wins. If none match, id_etalonl
            // stays 0 and sublay2namel keeps its initial value.
            foreach (BD_L2Sublayer2 siw in sublay2)
            {
                foreach (BD_ShaxMat sv in shaxskinvlist)
                {
                    if (sv.id_etalon == siw.id_etalon)
                    {
                        id_etalonl = sv.id_etalon;
                        id_sublayer3 = sv.id_sublayer3;
                        sublay2namel = siw.sublayer2_name;
                        break;
                    }
                }
            }

            // ************************************************
            // получение списка линий на этаже для рисования птичек

            var shaxskinvtabl2 = db.Table<BD_ShaxMat>();
            // These are all the cells that belong to the matched id_etalon, and they are the
            // squares painted below.
            List<BD_ShaxMat> shaxskinvlist2 = shaxskinvtabl2.Where(c => c.id_etalon == id_etalonl).ToList();

            // формирование схемы и положение точки
            var options = new Android.Graphics.BitmapFactory.Options
            {
                InPreferredConfig = Android.Graphics.Bitmap.Config.Argb8888,
                InMutable = true
            };
            // InMutable is required because the Canvas below draws straight into this bitmap.
            // Argb8888 keeps the alpha of the translucent fill.
            var bmp = Android.Graphics.BitmapFactory.DecodeFile(schemelink, options);

            var canvas = new Canvas(bmp);
            canvas.SetBitmap(bmp);

            // раскраска ячеек

            int sizecloc = 40;
            // An alpha of 50 out of 255 lets the scheme stay visible under the painted squares.
            SolidBrush mycolor = new SolidBrush(System.Drawing.Color.FromArgb(50, System.Drawing.Color.Blue));

            // Fills made through TestGraph go onto the canvas and so into bmp, which is the bitmap
            // returned.
            var TestGraph = new System.Drawing.Graphics(canvas);

            // Painting runs when the matched id_etalon has cells, or whenever nope is true.
            if ((shaxskinvlist2.Count() != 0) || (nope))
            {

                // Any exception while painting is swallowed, so painting stops at the failing cell
                // and the bitmap keeps the squares drawn so far.
                try
                {
                    foreach (BD_ShaxMat sv in shaxskinvlist2)
                    {
                        // element_id is split as a row-major index into rows 65 cells wide, with
                        // each cell offset 40 pixels (10 * 4). For element_id 131, 131 % 65 = 1
                        // and (131 - 1) / 65 = 2, which gives a 40x40 square at x = 40, y = 80.
                        int procent65 = Convert.ToInt32(sv.element_id % 65);
                        float koeff65 = Convert.ToSingle(procent65 * 10);
                        int procent10 = Convert.ToInt32((sv.element_id - procent65) / 65);
                        float koeff10 = Convert.ToSingle(procent10 * 10);
                        TestGraph.FillRectangle(mycolor, Convert.ToInt32(koeff65 * 4), Convert.ToInt32(koeff10 * 4), sizecloc, sizecloc);
                    }
                }
                catch
                {
                }

                // добавление точки
                var findedichart = sublay2.Where(c => c.id_etalon == id_etalonl).First();
                // This stores the tapped cell's sublayer2 in the shared Lab.objectclass for later
                // reads. First on the line above throws when no row in sublay2 has id_etalonl, for
                // example when nope forced this block with no cell found, and the exception
                // reaches the caller.
                Lab.objectclass.id_sublayer2 = findedichart.id_sublayer2;
            }

            GC.Collect();
            // The caller receives the painted bitmap and shows it in its ImageView.
            M.bmp = bmp;
            return M;
        }

        /// <summary>
        /// This looks up the id_etalon from a known sublayer2 instead of a tapped cell, and paints
        /// the same squares.
        /// </summary>
        public static FindedLoc GetCurrentSchemeBySub2(int id_sublayer2, string schemelink, bool nope, int id_l1, int id_l2, int id_sublayer1, string basename)
        {
            GC.Collect();
            FindedLoc M = new FindedLoc();

            M.location = "";
            // получение этажа по скину кнопки
            var path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), basename);
            SQLiteConnection db = new SQLiteConnection(path);

            var sublay2contact = db.Table<BD_L2Sublayer2>();
            List<BD_L2Sublayer2> sublay2 = sublay2contact.Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_sublayer1 == id_sublayer1 && c.id_sublayer2 == id_sublayer2).ToList();
            // Indexing [0] throws if no row matches all four ids. Otherwise the first match
            // supplies the id_etalon whose cells are painted.
            int id_etalonl = sublay2[0].id_etalon;

            var shaxskinvtabl = db.Table<BD_ShaxMat>();
            List<BD_ShaxMat> shaxskinvlist = shaxskinvtabl.Where(c => c.id_etalon == id_etalonl).ToList();

            // ************************************************
            // получение списка линий на этаже для рисования птичек

            var shaxskinvtabl2 = db.Table<BD_ShaxMat>();
            List<BD_ShaxMat> shaxskinvlist2 = shaxskinvtabl2.Where(c => c.id_etalon == id_etalonl).ToList();

            // формирование схемы и положение точки
            var options = new Android.Graphics.BitmapFactory.Options
            {
                InPreferredConfig = Android.Graphics.Bitmap.Config.Argb8888,
                InMutable = true
            };
            var bmp = Android.Graphics.BitmapFactory.DecodeFile(schemelink, options);

            var canvas = new Canvas(bmp);
            canvas.SetBitmap(bmp);

            // раскраска ячеек

            int sizecloc = 40;
            SolidBrush mycolor = new SolidBrush(System.Drawing.Color.FromArgb(50, System.Drawing.Color.Blue));

            var TestGraph = new System.Drawing.Graphics(canvas);

            // Unlike GetCurrentScheme, this path does not write to Lab.objectclass.
            if ((shaxskinvlist2.Count() != 0) || (nope))
            {

                try
                {
                    foreach (BD_ShaxMat sv in shaxskinvlist2)
                    {
                        int procent65 = Convert.ToInt32(sv.element_id % 65);
                        float koeff65 = Convert.ToSingle(procent65 * 10);
                        int procent10 = Convert.ToInt32((sv.element_id - procent65) / 65);
                        float koeff10 = Convert.ToSingle(procent10 * 10);
                        TestGraph.FillRectangle(mycolor, Convert.ToInt32(koeff65 * 4), Convert.ToInt32(koeff10 * 4), sizecloc, sizecloc);
                    }
                }
                catch
                {
                }

            }

            GC.Collect();
            M.bmp = bmp;
            return M;
        }

        /// <summary>
        /// This only decodes the scheme image; no cell is painted, so the caller gets the plain
        /// image.
        /// </summary>
        public static FindedLoc GetCurrentSchemeBySub1(string schemelink, bool nope, int id_l1, int id_l2, int id_sublayer1, string basename)
        {

            GC.Collect();
            FindedLoc M = new FindedLoc();

            M.location = "";
            // получение этажа по скину кнопки
            var path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), basename);
            SQLiteConnection db = new SQLiteConnection(path);

            // формирование схемы и положение точки
            var options = new Android.Graphics.BitmapFactory.Options
            {
                InPreferredConfig = Android.Graphics.Bitmap.Config.Argb8888,
                InMutable = true
            };
            var bmp = Android.Graphics.BitmapFactory.DecodeFile(schemelink, options);

            var canvas = new Canvas(bmp);
            canvas.SetBitmap(bmp);

            // раскраска ячеек

            int sizecloc = 40;
            SolidBrush mycolor = new SolidBrush(System.Drawing.Color.FromArgb(50, System.Drawing.Color.Blue));

            var TestGraph = new System.Drawing.Graphics(canvas);

            GC.Collect();
            M.bmp = bmp;
            return M;
        }
    }
}
