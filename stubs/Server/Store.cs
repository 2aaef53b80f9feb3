// Stand-in for the cloud back end's database: the state the server keeps in memory, loaded from a JSON
// data file (stubs/Server/data.json by default). History times in the file are given relative to the
// load time (HoursAgo / DaysAgo); production days and shots are expanded from each device's seeds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using WeldaLio.Core.WebApi;

namespace WeldaLio.Server
{
    public class Store
    {
        public List<Company> Companies = new List<Company>();
        public List<User> Users = new List<User>();
        public List<Device> Devices = new List<Device>();
        public List<AlarmSet> AlarmSets = new List<AlarmSet>();
        public List<ParamSet> ParamSets = new List<ParamSet>();
        public List<Card> Cards = new List<Card>();
        public List<Kanban> Kanbans = new List<Kanban>();
        public Dictionary<string, string> KanBanTypes = new Dictionary<string, string>();
        public Dictionary<string, VersionFile> Versions = new Dictionary<string, VersionFile>();
        public List<string> FeatureNames = new List<string>();
        public string SplashPngBase64;

        // Kept only in memory.
        [JsonIgnore] public Dictionary<string, string> Tokens = new Dictionary<string, string>();      // token -> user name
        [JsonIgnore] public Dictionary<string, string> Codes = new Dictionary<string, string>();       // user name -> verification code
        [JsonIgnore] public Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();       // path under /Files -> content
        [JsonIgnore] public List<string> Log = new List<string>();                                    // feedback and client exceptions
        [JsonIgnore] public DateTime LoadTime;

        public static Store Load(string file)
        {
            var s = JsonConvert.DeserializeObject<Store>(File.ReadAllText(file));
            s.LoadTime = DateTime.Now;
            foreach (var d in s.Devices) d.Expand(s.LoadTime);
            if (s.SplashPngBase64 != null) s.Files["Splash/splash.png"] = Convert.FromBase64String(s.SplashPngBase64);
            return s;
        }

        public Company CompanyOf(User u) => Companies.First(c => c.Id == u.CompanyId);
        public IEnumerable<Device> DevicesOf(User u) =>
            Devices.Where(d => d.CompanyId == u.CompanyId && d.Status == DeviceType.Actived).OrderBy(d => d.SortId).ThenBy(d => d.NetDeviceId);
    }

    public class Company
    {
        public int Id; public string Name, FullName, OemName, WelcomeMessage, WelcomeUrl;
        public CustomAppType AppType;
        public DateTime RegistrationDate, ExpireDate;
        public int MaxDevices = -1;                       // -1 = unlimited
        public int ReportDays = 7;                        // daily OEE reports kept for the last N days
        public List<string> Tags = new List<string>();
        public DateTime? SplashDate;
        public GloableSettingInfoModel Settings = new GloableSettingInfoModel();
    }

    public class User
    {
        public string UserName, Password, PhoneNumber, DisplayName;
        public int CompanyId;
        public List<RoleEnum> Roles = new List<RoleEnum>();
        public bool Has(params RoleEnum[] r) => Roles.Any(r.Contains);
    }

    public class AlarmSet { public string Name; public List<UpdateAlarmNameSettingReqAlarmLevel2> Items = new List<UpdateAlarmNameSettingReqAlarmLevel2>(); }
    public class ParamSet { public int Id; public string Name; public int CompanyId; public Dictionary<int, string> Names = new Dictionary<int, string>(); }
    public class Card { public string CardNo, Password; public int Months; public CardnoStatus Status; }
    public class Kanban { public string UUID; public int? CompanyId; public string KanBanType; }
    public class VersionFile { public string Min, Current, Url; }

    public class Device
    {
        public int NetDeviceId, CompanyId, SortId;
        public string Imei, ActivationCode, OemName, EquipmentName, WorkShop, Manufacturer, ModelNum, AlarmListName;
        public int? ParamListId, TrayProgress, TrayRemainingTime;
        public DeviceType Status;
        public DeviceWorkStatus WorkStatus;
        public DateTime InstallationDate, GalbeRiaInstallationDate;
        public DateTime? ActivationDate;
        public Modbus_device_info_text AppendInfo = new Modbus_device_info_text();
        public DeviceMaintenanceInfo MaintenanceInfo = new DeviceMaintenanceInfo();
        public List<DeviceDetailsAppendInfo2> AppendInfo2 = new List<DeviceDetailsAppendInfo2>();
        public List<AlarmEvent> ActiveAlarms = new List<AlarmEvent>(), AlarmHistory = new List<AlarmEvent>();
        public List<ParamSnapshot> Params = new List<ParamSnapshot>();
        public List<TaskRow> Tasks = new List<TaskRow>();
        public List<RechargeRow> Recharges = new List<RechargeRow>();
        public UseSeed Use;
        public ShotSeed Shot;

        [JsonIgnore] public List<UseRecord> UseRecords = new List<UseRecord>();
        [JsonIgnore] public List<Shot> Shots = new List<Shot>();

        public DeviceAlarmStatus AlarmStatus => ActiveAlarms.Count == 0 ? DeviceAlarmStatus.None : ActiveAlarms.Max(a => a.Level);
        public DateTime? ExpireDate => Recharges.Count == 0 ? (DateTime?)null : Recharges.Max(r => r.DtEnd);

        /// <summary>Turns the relative times into dates and expands the seeds into per-shift records and shots.</summary>
        public void Expand(DateTime now)
        {
            foreach (var a in ActiveAlarms.Concat(AlarmHistory)) a.Time = now.AddHours(-a.HoursAgo);
            foreach (var p in Params) p.Time = now.AddHours(-p.HoursAgo);
            foreach (var t in Tasks) t.Resolve(now);
            foreach (var r in Recharges) { r.DtStart = now.Date.AddDays(-r.StartDaysAgo); r.DtEnd = r.DtStart.AddMonths(r.Months); r.PaymentDate = r.DtStart < now ? r.DtStart : now.Date; }
            var rnd = new Random(NetDeviceId);
            double RandomIn(double[] range) => range[0] + rnd.NextDouble() * (range[1] - range[0]);
            if (Use != null)
                for (int day = Use.Days - 1; day >= Use.EndDaysAgo; day--)
                    for (int shift = 1; shift <= 3; shift++)
                    {
                        var start = now.Date.AddDays(-day).AddHours((shift - 1) * 8);
                        if (start > now) continue;
                        double hours = Math.Min(8, (now - start).TotalHours);
                        double work = hours * RandomIn(Use.WorkRatio), perf = RandomIn(Use.PerfRatio);
                        int total = (int)(work * 3600 * perf / Use.Cycle);
                        int bad = (int)(total * RandomIn(Use.BadRatio)), tries = (int)(total * Use.TryRatio);
                        UseRecords.Add(new UseRecord
                        {
                            Start = start, Hours = hours, Shift = (ShiftsNoEnum)shift, Die = Use.Dies[(day / Use.DieDays) % Use.Dies.Count],
                            WorkHours = work, Cycle = Use.Cycle, Good = total - bad - tries, Bad = bad, Try = tries
                        });
                    }
            if (Shot != null)
                for (int i = Shot.Count - 1; i >= 0; i--)
                {
                    var t = now.AddMinutes(-(i * Shot.EveryMinutes + 1)).AddSeconds(-rnd.Next(30));
                    var s = new Shot { Id = NetDeviceId * 100000 + Shot.Count - i, Time = t, Die = DieAt(t), Shift = ShiftOf(t) };
                    for (int k = 0; k < 36; k++)
                    {
                        double std = k < Shot.Std.Count ? Shot.Std[k] : 0, tol = k < Shot.Tol.Count ? Shot.Tol[k] : 0;
                        s.Value[k] = Math.Round(std + tol * Shot.Noise * (rnd.NextDouble() * 2 - 1), 2);
                        s.Std[k] = std; s.Up[k] = Math.Round(std + tol, 4); s.Down[k] = Math.Round(std - tol, 4);
                    }
                    if (rnd.Next(12) == 0) { int k = rnd.Next(Shot.Std.Count); s.Value[k] = Math.Round(s.Std[k] + Shot.Tol[k] * (rnd.Next(2) == 0 ? -1.3 : 1.3), 2); }
                    for (int k = 0; k < 36; k++) s.Warn[k] = s.Up[k] > s.Down[k] && (s.Value[k] > s.Up[k] || s.Value[k] < s.Down[k]);
                    s.Type = s.Warn.Any(w => w) ? ProductTypeEmun.BadMode : ProductTypeEmun.GoodMode;
                    Shots.Add(s);
                }
        }

        public string DieAt(DateTime t) =>
            UseRecords.Where(u => u.Start <= t).OrderByDescending(u => u.Start).Select(u => u.Die).FirstOrDefault() ?? Use?.Dies.FirstOrDefault();
        public static ShiftsNoEnum ShiftOf(DateTime t) => (ShiftsNoEnum)(t.Hour / 8 + 1);
    }

    public class AlarmEvent { public int Id, Index; public DeviceAlarmStatus Level; public double HoursAgo; [JsonIgnore] public DateTime Time; }
    public class ParamSnapshot { public int Id; public double HoursAgo; public string User; public Dictionary<int, string> Values = new Dictionary<int, string>(); [JsonIgnore] public DateTime Time; }
    public class RechargeRow { public string CardNo; public int Months, StartDaysAgo; [JsonIgnore] public DateTime PaymentDate, DtStart, DtEnd; }

    public class TaskRow
    {
        public int TaskId, PlanCount, TotalCount, OffsetCount;
        public string OrderNo, ProductName, ProductDrawingNo, MaterialModel, DieId;
        public TaskStatusEnum Status;
        public double? StartHoursAgo, EndHoursAgo, PlanStartHoursAgo, PlanEndHoursAgo;
        [JsonIgnore] public DateTime? StartTime, EndTime, PlanStartTime, PlanEndTime;
        public void Resolve(DateTime now)
        {
            DateTime? At(double? h) => h == null ? (DateTime?)null : now.AddHours(-h.Value);
            StartTime = At(StartHoursAgo); EndTime = At(EndHoursAgo); PlanStartTime = At(PlanStartHoursAgo); PlanEndTime = At(PlanEndHoursAgo);
        }
    }

    /// <summary>Seed of a device's production history: per shift of the last Days days, work time and counts drawn from these ranges.</summary>
    public class UseSeed
    {
        public int Days = 30, DieDays = 5, EndDaysAgo;        // EndDaysAgo: the device stopped producing that many days ago
        public double Cycle = 60;                                  // ideal cycle, seconds
        public double[] WorkRatio = { 0.6, 0.9 }, PerfRatio = { 0.8, 0.95 }, BadRatio = { 0.01, 0.03 };
        public double TryRatio = 0.01;
        public List<string> Dies = new List<string>();
    }

    /// <summary>Seed of a device's recent shots: Count shots, one every EveryMinutes, features around Std within Tol.</summary>
    public class ShotSeed { public int Count = 100; public double EveryMinutes = 10, Noise = 0.6; public List<double> Std = new List<double>(), Tol = new List<double>(); }

    public class UseRecord { public DateTime Start; public ShiftsNoEnum Shift; public string Die; public double Hours, WorkHours, Cycle; public int Good, Bad, Try; }

    public class Shot
    {
        public long Id; public DateTime Time; public string Die; public ShiftsNoEnum Shift; public ProductTypeEmun Type;
        public double[] Value = new double[36], Up = new double[36], Down = new double[36], Std = new double[36];
        public bool[] Warn = new bool[36];
    }
}
