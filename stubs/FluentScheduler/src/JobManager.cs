// Stand-in for the FluentScheduler package (IJob, Registry, JobManager), which no registry serves here: each
// scheduled job runs on a timer every interval, first one interval after Initialize; a NonReentrant job skips a
// run while its previous one is still working.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace FluentScheduler
{
    public interface IJob
    {
        void Execute();
    }

    public class Registry
    {
        internal readonly List<Schedule> Schedules = new List<Schedule>();

        public Schedule Schedule(IJob job)
        {
            var schedule = new Schedule(job);
            Schedules.Add(schedule);
            return schedule;
        }
    }

    public class Schedule
    {
        internal readonly IJob Job;
        internal string Name;
        internal bool Reentrant = true;
        internal TimeSpan Interval;
        internal int Running;

        internal Schedule(IJob job)
        {
            Job = job;
        }

        public Schedule WithName(string name)
        {
            Name = name;
            return this;
        }

        public Schedule NonReentrant()
        {
            Reentrant = false;
            return this;
        }

        public TimeUnit ToRunEvery(int interval)
        {
            return new TimeUnit(this, interval);
        }
    }

    public class TimeUnit
    {
        private readonly Schedule schedule;
        private readonly int interval;

        internal TimeUnit(Schedule schedule, int interval)
        {
            this.schedule = schedule;
            this.interval = interval;
        }

        public void Minutes()
        {
            schedule.Interval = TimeSpan.FromMinutes(interval);
        }
    }

    public class JobStartInfo
    {
        public string Name { get; internal set; }
        public DateTime StartTime { get; internal set; }
    }

    public class JobEndInfo
    {
        public string Name { get; internal set; }
        public DateTime StartTime { get; internal set; }
        public TimeSpan Duration { get; internal set; }
    }

    public class JobExceptionInfo
    {
        public string Name { get; internal set; }
        public Exception Exception { get; internal set; }
    }

    public static class JobManager
    {
        private static readonly List<Timer> timers = new List<Timer>();

        public static event Action<JobStartInfo> JobStart;
        public static event Action<JobEndInfo> JobEnd;
        public static event Action<JobExceptionInfo> JobException;

        public static void Initialize(Registry registry)
        {
            foreach (var schedule in registry.Schedules)
            {
                timers.Add(new Timer(_ => Run(schedule), null, schedule.Interval, schedule.Interval));
            }
        }

        private static void Run(Schedule schedule)
        {
            if (!schedule.Reentrant && Interlocked.CompareExchange(ref schedule.Running, 1, 0) != 0)
                return;
            var start = DateTime.Now;
            var watch = Stopwatch.StartNew();
            try
            {
                JobStart?.Invoke(new JobStartInfo { Name = schedule.Name, StartTime = start });
                schedule.Job.Execute();
            }
            catch (Exception ex)
            {
                JobException?.Invoke(new JobExceptionInfo { Name = schedule.Name, Exception = ex });
            }
            finally
            {
                Interlocked.Exchange(ref schedule.Running, 0);
                JobEnd?.Invoke(new JobEndInfo { Name = schedule.Name, StartTime = start, Duration = watch.Elapsed });
            }
        }
    }
}
