/*
 * Before a follow-up step runs, asks the user to confirm each given item whose matching
 * important-STK record has a non-empty comment. The next action is called only if every one of
 * them is confirmed. The dialogs are chained, with each positive press showing the following one,
 * so only one is open at a time. If nothing needs confirming, or an exception is raised while
 * preparing or showing the first dialog, the next action runs at once.
 */
using Android.Content;
using Android.Support.V7.App;
using static PRINETO.BD_LabsBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETO
{
    public static class StoProcentAlert
    {
        /// <summary>
        /// num is the 0-based order in which the dialogs are shown.
        /// </summary>
        public class StkWithComment
        {
            public int id_stk { get; set; }
            public string comment { get; set; }
            public int num { get; set; }
            public string stk_name { get; set; }
        }



        public static void StoProcentAlertDO(List<Tuple<string, int>> id_ttks, Action nextaction)
        {
            try
            {
                int count_ok = 0;
                int count_need = 0;


                int s = 0;
                List<BD_ImportantSTK> stks = Lab.labclass.GetBD_ImportantSTKs();
                List<StkWithComment> stkWithComments = new List<StkWithComment>();


                foreach (var id_tk in id_ttks)
                {
                    // Only the first STK record with a matching id_ttk is considered. Item1
                    // supplies the dialog title and Item2 the id.
                    var t = stks.Where(p => p.id_ttk == id_tk.Item2).FirstOrDefault();

                    if (t != null)
                        if (t.comment != null && t.comment != "" && t.comment.Length > 0)
                        {
                            stkWithComments.Add(new StkWithComment()
                            {
                                comment = t.comment,
                                id_stk = id_tk.Item2,
                                num = s,
                                stk_name = id_tk.Item1
                            });
                            s++;
                        }

                }

                count_need = stkWithComments.Count();
                int check_num = 0;


                // Declared as null first so the lambda can call itself from the positive button
                // handler.
                Action aaaker = null;
                aaaker = () =>
                {

                    StkWithComment checkstk = stkWithComments.Where(p => p.num == check_num).FirstOrDefault();


                    // No record with the current number means the chain has ended. nextaction runs
                    // only if every dialog was confirmed, e.g. 3 needed and 3 confirmed.
                    if (checkstk != null)
                    {
                        var dialog = new AlertDialog.Builder(Lab.global, Resource.Style.Theme_Dialog_Translucent);

                        dialog.SetTitle(checkstk.stk_name);
                        dialog.SetMessage(checkstk.comment);
                        dialog.SetPositiveButton("Подтвердить", delegate
                        {
                            count_ok++;
                            check_num++;
                            aaaker();
                        });
                        dialog.SetNegativeButton("Нет", delegate
                        {
                            // Moves check_num past the last number and shows no further dialog, so
                            // the chain stops here and nextaction is not called.
                            check_num = stkWithComments.Count() + 1;
                        });
                        // Not cancelable, so the dialog can only be closed with one of its two
                        // buttons.
                        dialog.SetCancelable(false);
                        dialog.Show();
                    }
                    else
                    {
                        if (count_ok == count_need)
                        {
                            nextaction();
                        }
                    }
                };

                aaaker();


            }
            catch
            {
                nextaction();
            }

        }
    }
}
