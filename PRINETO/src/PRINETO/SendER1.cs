using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using IXVALIX;

namespace PRINETO
{
    /// <summary>
    /// Sends the queued "Привязка СТК" reports (ReportError1) in one SaveError1 call and marks them
    /// sent. Runs on SendVandalizm's worker after the vandalism records, in the same way: start
    /// the call, wait for its callback; a failure counts in SendVandalizm.error_count, so the
    /// batch is retried and the result dialog reports it.
    /// </summary>
    public static class SendER1
    {
        public static volatile int need_func = 0;

        private static ServiceFactClient _client;

        public static List<BD_MainObjectInfo.BD_ReportError1> listtosend;

        /// <summary>
        /// Blocks until the reply has arrived; with nothing queued no call is made.
        /// </summary>
        public static void StartUpdate()
        {
            listtosend = Lab.objectclass.NoReportError1();
            if (listtosend.Count() == 0)
                return;

            var info = listtosend.Select(c => new GEN_MODELS.FactModelBD_ReportError1
            {
                Id = c.Id,
                id_l1 = c.id_l1,
                id_l2 = c.id_l2,
                id_l3 = c.id_l3,
                id_stks = c.id_stks,
                error_type = c.error_type,
                send = c.send
            }).ToArray();

            need_func = 1;
            _client = new ServiceFactClient(SendVandalizm.CreateBasicHttp(), Lab.EndPoint);
            _client.SaveError1Completed += _client_SaveError1Completed;
            _client.SaveError1Async(info, Lab.loginclass.current_construction.id_construction, Lab.loginclass.current_employee.id_employee, Lab.fact_key);

            do
            {

            } while (need_func > 0);
        }

        static void _client_SaveError1Completed(object sender, SaveError1CompletedEventArgs e)
        {
            try
            {
                if (e.Error != null || e.Cancelled)
                {
                    SendVandalizm.error_count++;
                }
                else
                {
                    // Only the reports that went out are marked; one queued meanwhile waits for the
                    // next send.
                    foreach (var item in listtosend)
                    {
                        Lab.objectclass.MarkSendReportError1(item.Id);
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
