// Stand-in for DevExpress.XtraScheduler (DevExpress): appointments with labels, statuses, reminders and custom
// fields, kept in a storage, and a Windows Forms control that lists the appointments of its day.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler
{
    public enum AppointmentType
    {
        Normal,
        Pattern,
        Occurrence,
        ChangedOccurrence,
        DeletedOccurrence
    }

    public class Reminder
    {
        internal Reminder(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; }
        public TimeSpan TimeBeforeStart { get; set; } = TimeSpan.FromMinutes(15);
        public DateTime AlertTime => Appointment.Start - TimeBeforeStart;
    }

    /// <summary>Named values of an appointment; a position past the end adds a field named after it.</summary>
    public class CustomFieldCollection
    {
        private readonly List<KeyValuePair<string, object>> fields = new List<KeyValuePair<string, object>>();

        public int Count => fields.Count;

        public object this[string name]
        {
            get { return fields.FirstOrDefault(f => f.Key == name).Value; }
            set
            {
                var index = fields.FindIndex(f => f.Key == name);
                if (index >= 0)
                {
                    fields[index] = new KeyValuePair<string, object>(name, value);
                }
                else
                {
                    fields.Add(new KeyValuePair<string, object>(name, value));
                }
            }
        }

        public object this[int index]
        {
            get { return fields[index].Value; }
            set
            {
                if (index < fields.Count)
                {
                    fields[index] = new KeyValuePair<string, object>(fields[index].Key, value);
                }
                else
                {
                    fields.Add(new KeyValuePair<string, object>(index.ToString(), value));
                }
            }
        }
    }

    public class Appointment
    {
        public Appointment()
            : this(AppointmentType.Normal)
        {
        }

        public Appointment(AppointmentType type)
        {
            Type = type;
            Start = DateTime.Now;
            End = Start.AddMinutes(30);
        }

        public AppointmentType Type { get; }
        public string Subject { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string Location { get; set; } = string.Empty;
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public object LabelKey { get; set; } = 0;
        public object StatusKey { get; set; } = 0;
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
        public List<Reminder> Reminders { get; } = new List<Reminder>();
        public Reminder Reminder => Reminders.FirstOrDefault();

        public Reminder CreateNewReminder()
        {
            return new Reminder(this);
        }
    }

    public class AppointmentLabel
    {
        public AppointmentLabel(object id, string displayName, Color color)
        {
            Id = id;
            DisplayName = displayName;
            MenuCaption = displayName;
            Color = color;
        }

        public object Id { get; }
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
        public Color Color { get; set; }
    }

    public class AppointmentStatus
    {
        public AppointmentStatus(object id, string displayName, Color color)
        {
            Id = id;
            DisplayName = displayName;
            MenuCaption = displayName;
            Color = color;
        }

        public object Id { get; }
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
        public Color Color { get; set; }
    }

    public class AppointmentStorage : Collection<Appointment>
    {
        public AppointmentStorage()
        {
            foreach (var label in SchedulerLocalizer.DefaultLabels())
            {
                Labels.Add(label);
            }
            foreach (var status in SchedulerLocalizer.DefaultStatuses())
            {
                Statuses.Add(status);
            }
        }

        public List<AppointmentLabel> Labels { get; } = new List<AppointmentLabel>();
        public List<AppointmentStatus> Statuses { get; } = new List<AppointmentStatus>();

        public event EventHandler Changed;

        /// <summary>An appointment not yet in the storage.</summary>
        public bool IsNewAppointment(Appointment appointment)
        {
            return !Contains(appointment);
        }

        protected override void InsertItem(int index, Appointment item)
        {
            // Saving an appointment that is already stored keeps it once.
            if (Contains(item))
            {
                Changed?.Invoke(this, EventArgs.Empty);
                return;
            }
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SchedulerDataStorage
    {
        public AppointmentStorage Appointments { get; } = new AppointmentStorage();

        public Appointment CreateAppointment(AppointmentType type)
        {
            return new Appointment(type);
        }
    }

    public class SchedulerControl : UserControl
    {
        private SchedulerDataStorage storage;
        private DateTime start = DateTime.Today;

        public SchedulerControl()
        {
            DataStorage = new SchedulerDataStorage();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public SchedulerDataStorage DataStorage
        {
            get { return storage; }
            set
            {
                if (storage != null) storage.Appointments.Changed -= Storage_Changed;
                storage = value ?? new SchedulerDataStorage();
                storage.Appointments.Changed += Storage_Changed;
                Invalidate();
            }
        }

        /// <summary>The day shown.</summary>
        public DateTime Start
        {
            get { return start; }
            set { start = value.Date; Invalidate(); }
        }

        private void Storage_Changed(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var day = storage.Appointments.Where(a => a.Start < start.AddDays(1) && a.End > start).OrderBy(a => a, new AppointmentOrder()).ToList();
            AppointmentPainter.Paint(e.Graphics, ClientRectangle, Font, start, day, storage.Appointments.Labels);
        }
    }
}

namespace DevExpress.XtraScheduler.Native
{
    /// <summary>Orders appointments by start, then by end.</summary>
    internal class AppointmentOrder : IComparer<Appointment>
    {
        public int Compare(Appointment x, Appointment y)
        {
            var byStart = x.Start.CompareTo(y.Start);
            return byStart != 0 ? byStart : x.End.CompareTo(y.End);
        }
    }
}

namespace DevExpress.XtraScheduler.Localization
{
    /// <summary>The standard labels and statuses, with Polish captions.</summary>
    internal static class SchedulerLocalizer
    {
        public static IEnumerable<AppointmentLabel> DefaultLabels()
        {
            var labels = new[]
            {
                Tuple.Create("Brak", Color.White), Tuple.Create("Ważne", Color.FromArgb(255, 194, 190)),
                Tuple.Create("Służbowe", Color.FromArgb(168, 213, 255)), Tuple.Create("Prywatne", Color.FromArgb(193, 244, 156)),
                Tuple.Create("Urlop", Color.FromArgb(243, 228, 199)), Tuple.Create("Obowiązkowe", Color.FromArgb(244, 206, 147)),
                Tuple.Create("Wymaga podróży", Color.FromArgb(199, 244, 255)), Tuple.Create("Wymaga przygotowania", Color.FromArgb(207, 219, 152)),
                Tuple.Create("Urodziny", Color.FromArgb(224, 207, 233)), Tuple.Create("Rocznica", Color.FromArgb(141, 233, 223)),
                Tuple.Create("Telefon", Color.FromArgb(255, 247, 165))
            };
            return labels.Select((l, i) => new AppointmentLabel(i, l.Item1, l.Item2));
        }

        public static IEnumerable<AppointmentStatus> DefaultStatuses()
        {
            var statuses = new[]
            {
                Tuple.Create("Wolny", Color.White), Tuple.Create("Wstępnie", Color.LightSkyBlue), Tuple.Create("Zajęty", Color.RoyalBlue),
                Tuple.Create("Poza biurem", Color.Purple), Tuple.Create("Praca poza biurem", Color.Gray)
            };
            return statuses.Select((s, i) => new AppointmentStatus(i, s.Item1, s.Item2));
        }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    /// <summary>Draws a day: the date, then one bar per appointment with its time and subject in its label's colour.</summary>
    internal static class AppointmentPainter
    {
        public static void Paint(Graphics g, Rectangle bounds, Font font, DateTime day, List<Appointment> appointments, List<AppointmentLabel> labels)
        {
            using (var bold = new Font(font, FontStyle.Bold))
            {
                g.DrawString(day.ToString("D"), bold, Brushes.Black, bounds.X + 4, bounds.Y + 4);
                var y = bounds.Y + bold.Height + 12;
                foreach (var appointment in appointments)
                {
                    var label = labels.FirstOrDefault(l => Equals(l.Id, appointment.LabelKey));
                    var text = appointment.Start.ToString("t") + " - " + appointment.End.ToString("t") + "  " + appointment.Subject.Replace("\r\n", " ");
                    var height = Math.Max(font.Height + 8, 24);
                    var bar = new Rectangle(bounds.X + 4, y, bounds.Width - 8, height);
                    using (var brush = new SolidBrush(label?.Color ?? Color.White))
                    {
                        g.FillRectangle(brush, bar);
                    }
                    g.DrawRectangle(Pens.Gray, bar);
                    g.DrawString(text, font, Brushes.Black, new RectangleF(bar.X + 4, bar.Y + 4, bar.Width - 8, bar.Height - 4));
                    y += height + 4;
                }
            }
        }
    }
}
