using Common.CRM.View.Dialogs;
using Common.Core.Interfaces;
using DevExpress.XtraScheduler;
using Meltalix.Business;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View
{
    /// <summary>
    /// The office calendar: its labels are the event dictionary (ZdarzeniaSlownik), and what AppiontmentDialog adds to
    /// its storage is kept in the Appointments table.
    /// </summary>
    public class KalendarzScheluder : IKalendarzScheluder
    {
        private readonly ContextApp context;

        public KalendarzScheluder(ContextApp context)
        {
            this.context = context;
        }

        /// <summary>
        /// Opens a new appointment of the client with the file attached.
        /// </summary>
        public void CreateAppointment(string subject, string description, int kontrahentId, string file)
        {
            using (var control = new SchedulerControl())
            {
                var labels = control.DataStorage.Appointments.Labels;
                labels.Clear();
                labels.AddRange(context.DbSession.Query<ZdarzeniaSlownik>().Where(q => q.Aktywne).OrderBy(q => q.LabelId).ToList()
                    .Select(z => new AppointmentLabel(z.LabelId, z.Nazwa, ColorTranslator.FromHtml(z.Kolor))));

                var apt = control.DataStorage.CreateAppointment(AppointmentType.Normal);
                apt.Subject = subject;
                apt.Description = description;
                apt.CustomFields[0] = file;
                apt.CustomFields["ClientId"] = kontrahentId;

                using (var dlg = new AppiontmentDialog(control, apt) { Context = context })
                {
                    if (dlg.ShowDialog() != DialogResult.OK || !control.DataStorage.Appointments.Contains(apt))
                    {
                        return;
                    }
                }

                using (var trans = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Save(new Appointments
                    {
                        Label = (int)apt.LabelKey,
                        StartDate = apt.Start,
                        EndDate = apt.End,
                        Subject = apt.Subject,
                        Description = apt.Description,
                        Status = (int)apt.StatusKey,
                        Location = apt.Location,
                        Reminder = (int?)apt.Reminder?.TimeBeforeStart.TotalMinutes,
                        ClientId = (int?)apt.CustomFields["ClientId"],
                        CreateUser = (int)apt.CustomFields["CreateUser"],
                        AppointmentType = (int)apt.CustomFields["AppointmentType"],
                        FilePath = (string)apt.CustomFields[0]
                    });
                    trans.Commit();
                }
            }
        }
    }
}
