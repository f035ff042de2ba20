using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using IXVALIX;

namespace PRINETO
{
    /// <summary>
    /// Sends the queued "Несоответствие проекту" reports (ReportError2) with their photos in one
    /// SaveError2 call and marks them sent; the same pattern as SendER1.
    /// </summary>
    public static class SendER2
    {
        public static volatile int need_func = 0;

        private static ServiceFactClient _client;

        public static List<BD_MainObjectInfo.BD_ReportError2> listtosend;

        public static void StartUpdate()
        {
            listtosend = Lab.objectclass.NoReportError2();
            if (listtosend.Count() == 0)
                return;

            var info = listtosend.Select(c => new GEN_MODELS.FactModelBD_ReportError2
            {
                Id = c.Id,
                id_l1 = c.id_l1,
                id_l2 = c.id_l2,
                id_l3 = c.id_l3,
                id_l4 = c.id_l4,
                text = c.text,
                send = c.send,
                // As for vandalism, only the file name goes with the bytes; a report whose photo
                // is gone goes without one.
                add_photo_name = File.Exists(c.photo) ? Path.GetFileName(c.photo) : null,
                add_photo_data = File.Exists(c.photo) ? File.ReadAllBytes(c.photo) : null
            }).ToArray();

            need_func = 1;
            _client = new ServiceFactClient(SendVandalizm.CreateBasicHttp(), Lab.EndPoint);
            _client.SaveError2Completed += _client_SaveError2Completed;
            _client.SaveError2Async(info, Lab.loginclass.current_construction.id_construction, Lab.loginclass.current_employee.id_employee, Lab.fact_key);

            do
            {

            } while (need_func > 0);
        }

        static void _client_SaveError2Completed(object sender, SaveError2CompletedEventArgs e)
        {
            try
            {
                if (e.Error != null || e.Cancelled)
                {
                    SendVandalizm.error_count++;
                }
                else
                {
                    foreach (var item in listtosend)
                    {
                        Lab.objectclass.MarkSendReportError2(item.Id);
                    }
                }
            }
            finally
            {
                // Always released, so the wait in StartUpdate ends; a faulted client cannot be
                // closed, only aborted.
                need_func--;
                try
                {
                    _client.Close();
                }
                catch
                {
                    _client.Abort();
                }
            }
        }
    }
}
