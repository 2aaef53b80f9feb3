// Stand-in for the cloud back end's device controller (api/Device/...): device lists, details, alarms,
// parameters, tasks, shots and the statistics, all computed from the Store's devices and their history
// for the asked range (buckets by day/month/year ending at DtEnd; OEE = time x performance x quality).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using WeldaLio.Core.WebApi;
using static WeldaLio.Server.AccountApi;

namespace WeldaLio.Server
{
    static class DeviceApi
    {
        static ObservableCollection<T> List<T>(IEnumerable<T> items) => new ObservableCollection<T>(items);

        public static Device Find(Call c, int netDeviceId)
        {
            var d = c.Store.DevicesOf(c.User).FirstOrDefault(x => x.NetDeviceId == netDeviceId);
            Need(d != null, "设备不存在");
            return d;
        }

        // ---- Rates over a time range: Time = work / planned, Performance = ideal cycle x count / work, Quality = good / total.
        class Rates
        {
            public double Plan, Work, Ideal; public int Good, Bad, Try;
            public double Time => Plan > 0 ? Work / Plan : 0;
            public double Performance => Work > 0 ? Ideal / Work : 0;
            public double Quality => Good + Bad + Try > 0 ? (double)Good / (Good + Bad + Try) : 0;
            public double OEE => Time * Performance * Quality;
            public double Of(EnumUtilizationType t) =>
                t == EnumUtilizationType.Time ? Time : t == EnumUtilizationType.Performance ? Performance : t == EnumUtilizationType.Quality ? Quality : OEE;
        }

        static Rates Measure(Company co, IEnumerable<Device> devs, DateTime from, DateTime to)
        {
            var r = new Rates();
            foreach (var u in devs.SelectMany(d => d.UseRecords).Where(u => u.Start >= from && u.Start < to))
            {
                r.Plan += co.Settings.Plantime_each_day.TotalHours * u.Hours / 24;
                r.Work += u.WorkHours; r.Ideal += u.Cycle * (u.Good + u.Bad + u.Try) / 3600;
                r.Good += u.Good; r.Bad += u.Bad; r.Try += u.Try;
            }
            return r;
        }

        static double WarnLine(GloableSettingInfoModel s, EnumUtilizationType t) =>
            t == EnumUtilizationType.Time ? s.WarnLineTime : t == EnumUtilizationType.Performance ? s.WarnLinePerformance : t == EnumUtilizationType.Quality ? s.WarnLineQuality : s.WarnLineOEE;

        /// <summary>Day = 12 days, Month = 12 months, Year = 6 years, the last bucket holding DtEnd (1970-01-01 = now).</summary>
        static List<(DateTime From, DateTime To, string Label)> Buckets(DateFilterType type, DateTime dtEnd, out DateTime end)
        {
            end = dtEnd.Year <= 1970 ? DateTime.Now : dtEnd;
            var list = new List<(DateTime, DateTime, string)>();
            for (int i = type == DateFilterType.Year ? 5 : 11; i >= 0; i--)
            {
                if (type == DateFilterType.Year) { var f = new DateTime(end.Year - i, 1, 1); list.Add((f, f.AddYears(1), f.ToString("yyyy"))); }
                else if (type == DateFilterType.Month) { var f = new DateTime(end.Year, end.Month, 1).AddMonths(-i); list.Add((f, f.AddMonths(1), f.ToString("yy/MM"))); }
                else { var f = end.Date.AddDays(-i); list.Add((f, f.AddDays(1), f.ToString("MM-dd"))); }
            }
            return list;
        }

        static IEnumerable<Device> Scope(Call c, int netDeviceId) => netDeviceId <= 0 ? c.Store.DevicesOf(c.User) : new[] { Find(c, netDeviceId) };

        static DeviceDetailsStatisticsViewModel Production(Call c, DeviceStatisticsQuery q)
        {
            var devs = Scope(c, q.NetDeviceId).ToList();
            var buckets = Buckets(q.FilterType, q.DtEnd, out var end);
            var recs = devs.SelectMany(d => d.UseRecords)
                .Where(u => string.IsNullOrEmpty(q.DieName) || u.Die == q.DieName)
                .Where(u => q.ShiftsNo == ShiftsNoEnum.NullShift || u.Shift == q.ShiftsNo).ToList();
            var points = buckets.Select(b =>
            {
                var inB = recs.Where(u => u.Start >= b.From && u.Start < b.To).ToList();
                return new DeviceUtilizationSeriesPoint { Label = b.Label, LabelTime = b.From, Value = inB.Sum(u => u.Good), Value2 = inB.Sum(u => u.Bad) };
            }).ToList();
            int past = Math.Max(1, buckets.Count(b => b.From <= DateTime.Now));
            return new DeviceDetailsStatisticsViewModel
            {
                PointsExt = List(points), LastReqDate = end,
                ListDieName = List(devs.SelectMany(d => d.UseRecords.Select(u => u.Die)).Distinct().OrderBy(x => x)),
                TotalSuccessCount = points.Sum(p => p.Value), AvgSuccessCount = Math.Round(points.Sum(p => p.Value) / past, 1),
                TotalValue2 = points.Sum(p => p.Value2), AvgValue2 = Math.Round(points.Sum(p => p.Value2) / past, 1)
            };
        }

        public static int ReportId(DateTime day) => int.Parse(day.ToString("yyyyMMdd"));

        /// <summary>The daily OEE report of a company: the devices under each warn line on that day.</summary>
        public static OEEReportObject Report(Store s, User u, DateTime day)
        {
            var co = s.CompanyOf(u);
            var all = s.DevicesOf(u).ToList();
            var rated = all.Select(d => (Dev: d, R: Measure(co, new[] { d }, day, day.AddDays(1)))).Where(x => x.R.Plan > 0).ToList();
            ObservableCollection<OEEReportDevice> Under(EnumUtilizationType t) =>
                List(rated.Where(x => x.R.Of(t) < WarnLine(co.Settings, t)).Select(x => new OEEReportDevice { DeviceId = x.Dev.NetDeviceId, Name = x.Dev.EquipmentName }));
            var r = new OEEReportObject
            {
                ReportDate = day, CreateTime = day.AddDays(1).AddMinutes(30),
                WarnLineOEE = co.Settings.WarnLineOEE, WarnLineTime = co.Settings.WarnLineTime,
                WarnLinePerformance = co.Settings.WarnLinePerformance, WarnLineQuality = co.Settings.WarnLineQuality,
                DeviceTotalCount = all.Count, DeviceReportCount = rated.Count,
                ListOEE = Under(EnumUtilizationType.OEE), ListTime = Under(EnumUtilizationType.Time),
                ListPerformance = Under(EnumUtilizationType.Performance), ListQuality = Under(EnumUtilizationType.Quality)
            };
            r.DeviceWarnCount = r.ListOEE.Concat(r.ListTime).Concat(r.ListPerformance).Concat(r.ListQuality).Select(x => x.DeviceId).Distinct().Count();
            return r;
        }

        /// <summary>Cursor paging: rows with id below lastId, newest first; the cursor is the smallest id returned, -1 when nothing older remains.</summary>
        static List<T> Page<T>(IEnumerable<T> rows, Func<T, int> id, int lastId, int count, out int cursor)
        {
            var older = rows.Where(r => id(r) < lastId).OrderByDescending(id).ToList();
            var page = older.Take(count > 0 ? count : 30).ToList();
            cursor = page.Count > 0 && older.Count > page.Count ? id(page.Last()) : -1;
            return page;
        }

        static string AlarmMsg(Store s, Device d, int index) =>
            s.AlarmSets.FirstOrDefault(a => a.Name == d.AlarmListName)?.Items.FirstOrDefault(i => i.Index == index)?.Comment;

        static DeviceDetailsAlarmViewModel AlarmHistory(Store s, Device d, int lastId, int count)
        {
            var page = Page(d.AlarmHistory, a => a.Id, lastId, count, out var cursor);
            return new DeviceDetailsAlarmViewModel
            {
                CurAlarmList = new ObservableCollection<DeviceAlarmInfo>(), LastHistoryId = cursor,
                HistoryAlarmList = List(page.Select(a => new DeviceAlarmInfoHistory { AlarmStatus = a.Level, AlarmIndex = a.Index, UpdateDateTime = a.Time, AlarmMsg = AlarmMsg(s, d, a.Index) }))
            };
        }

        static ParamSet ParamSetOf(Store s, Device d) =>
            s.ParamSets.FirstOrDefault(p => p.Id == d.ParamListId) ?? s.ParamSets.FirstOrDefault(p => p.CompanyId == d.CompanyId) ?? s.ParamSets.FirstOrDefault();

        static IEnumerable<int> ParamIndexes(ParamSnapshot a, ParamSnapshot b) => a.Values.Keys.Concat(b?.Values.Keys ?? Enumerable.Empty<int>()).Distinct().OrderBy(i => i);
        static string ValueAt(ParamSnapshot p, int i) => p != null && p.Values.TryGetValue(i, out var v) ? v : null;

        static List<ParamSnapshot> Snapshots(Device d) => d.Params.OrderBy(p => p.Id).ToList();
        static ParamSnapshot Before(Device d, ParamSnapshot p) => d.Params.Where(x => x.Id < p.Id).OrderByDescending(x => x.Id).FirstOrDefault();

        static DeviceDetailsParamHistoryListViewModel ParamHistory(Device d, int lastId, int count)
        {
            var page = Page(d.Params, p => p.Id, lastId, count, out var cursor);
            return new DeviceDetailsParamHistoryListViewModel
            {
                LastHistoryId = cursor,
                ListParams = List(page.Select(p =>
                {
                    var prev = Before(d, p);
                    return new DeviceDetailsParamHistoryItemViewModel
                    {
                        ParamId = p.Id, FromParamId = prev?.Id, UpdateTime = p.Time, AllowUser = p.User,
                        ChangedCount = prev == null ? 0 : ParamIndexes(p, prev).Count(i => ValueAt(p, i) != ValueAt(prev, i))
                    };
                }))
            };
        }

        static ObservableCollection<ParamKeyValue> CompareParams(ParamSet set, ParamSnapshot cur, ParamSnapshot old, bool onlyChangedOld) =>
            List(cur == null ? Enumerable.Empty<ParamKeyValue>() : ParamIndexes(cur, old).Select(i =>
            {
                string nv = ValueAt(cur, i), ov = ValueAt(old, i);
                bool changed = old != null && nv != ov;
                return new ParamKeyValue
                {
                    Index = i, Name = set != null && set.Names.TryGetValue(i, out var n) ? n : "参数" + i,
                    NewValue = nv, Value = nv, OldValue = onlyChangedOld && !changed ? null : ov, IsWarn = changed
                };
            }));

        static IEnumerable<Shot> ShotsIn(Device d, DetailsFetureListQueryViewModel q) =>
            d.Shots.Where(s => (q.StartTime == default || s.Time >= q.StartTime) && (q.EndTime == default || s.Time <= q.EndTime))
                   .Where(s => string.IsNullOrEmpty(q.DieNo) || s.Die == q.DieNo).OrderByDescending(s => s.Time);

        static DetailsFetureViewModel Row(Device d, Shot s) => new DetailsFetureViewModel
        {
            Id = s.Id, DeviceName = d.EquipmentName, ProductDate = s.Time, ProductDateLocal = s.Time, DieID = s.Die,
            ShiftsNo = (int)s.Shift, ProductType = s.Type, Feture = List(s.Value), FeatureUp = List(s.Up),
            FeatureDown = List(s.Down), FeatureStd = List(s.Std), FeatureWarn = List(s.Warn)
        };

        /// <summary>All devices (netDeviceId 0) from startIndex, a title row (Id = -NetDeviceId) before each device's shots.</summary>
        static List<DetailsFetureViewModel> FeatureRows(Call c, DetailsFetureListQueryViewModel q, int max, out int endIndex)
        {
            var rows = new List<DetailsFetureViewModel>();
            if (q.NetDeviceId != 0)
            {
                var d = Find(c, q.NetDeviceId);
                rows.AddRange(ShotsIn(d, q).Take(max).Select(s => Row(d, s)));
                endIndex = q.DeviceStartIndex;
                return rows;
            }
            var devs = c.Store.DevicesOf(c.User).ToList();
            int i = Math.Max(0, q.DeviceStartIndex), taken = 0;
            for (; i < devs.Count && rows.Count < max && (q.DeviceQueryCount <= 0 || taken < q.DeviceQueryCount); i++)
            {
                var shots = ShotsIn(devs[i], q).ToList();
                if (shots.Count == 0) continue;
                rows.Add(new DetailsFetureViewModel { Id = -devs[i].NetDeviceId, DeviceName = devs[i].EquipmentName });
                rows.AddRange(shots.Select(s => Row(devs[i], s)));
                taken++;
            }
            endIndex = i;
            return rows;
        }

        public static void Map(ServerHost h)
        {
            bool CanSee(User u, RoleEnum r) => u.Has(r, RoleEnum.ManufacturerCEO, RoleEnum.ManufacturerAdmin);

            h.Api("POST", "Device/GetDevicesViewModel4", c =>
            {
                var q = c.Read<RootDeviceViewRequestModel>();
                var co = c.Store.CompanyOf(c.User);
                var all = c.Store.DevicesOf(c.User).ToList();
                var yesterday = DateTime.Today.AddDays(-1);
                return new DevicesViewModel
                {
                    HasRight = CanSee(c.User, RoleEnum.ManufacturerAppTabShowDevice), ShowWarn = co.Settings.ShowDeviceWarn,
                    ListWorkShop = List(all.Select(d => d.WorkShop).Where(w => !string.IsNullOrEmpty(w)).Distinct()),
                    ListDevices = List(all.Where(d => string.IsNullOrEmpty(q.Workshop) || d.WorkShop == q.Workshop)
                        // The search page offers device name, workshop, manufacturer and model.
                        .Where(d => string.IsNullOrEmpty(q.SearchText) || new[] { d.EquipmentName, d.WorkShop, d.Manufacturer, d.ModelNum }
                            .Any(s => (s ?? "").IndexOf(q.SearchText, StringComparison.OrdinalIgnoreCase) >= 0))
                        .Select(d =>
                        {
                            var r = Measure(co, new[] { d }, yesterday, DateTime.Today);
                            return new RootDeviceViewItemModel
                            {
                                NetDeviceId = d.NetDeviceId, EquipmentName = d.EquipmentName, WorkStatus = d.WorkStatus, AlarmStatus = d.AlarmStatus,
                                YesterdayUseRatio = Math.Round(q.ReqMode == EnumUseRatioMode.OEE ? r.OEE : r.Time, 4),
                                TrayProgress = d.TrayProgress, TrayRemainingTime = d.TrayRemainingTime
                            };
                        }))
                };
            });
            h.Api("POST", "Device/GetDeviceDetailsViewModel", c => new DeviceDetailsViewModel
            {
                ListDetails = c.Store.DevicesOf(c.User).ToDictionary(d => d.NetDeviceId.ToString(),
                    d => new DeviceDetailsItem { DieName = d.Shots.OrderBy(s => s.Time).LastOrDefault()?.Die ?? d.DieAt(DateTime.Now) })
            });
            h.Api("GET", "Device/GetDeviceWorkingCountViewModel", c =>
            {
                var shown = new[] { DeviceWorkStatus.Offline, DeviceWorkStatus.PowerOff, DeviceWorkStatus.PowerOn, DeviceWorkStatus.Working };
                var devs = c.Store.DevicesOf(c.User).ToList();
                return new DeviceWorkingCountViewModel
                {
                    HasRight = CanSee(c.User, RoleEnum.ManufacturerAppTabShowOEE),
                    // No active device, no rows.
                    ListDatas = List(shown.Where(st => devs.Count > 0).Select(st => new DeviceWorkingCountPieItem
                    {
                        Status = st, Count = devs.Count(d => (shown.Contains(d.WorkStatus) ? d.WorkStatus : DeviceWorkStatus.Offline) == st)
                    }))
                };
            });

            // ---- Adding, removing and replacing a device
            Device Shipped(Call c, string imei, string code)
            {
                var d = c.Store.Devices.FirstOrDefault(x => string.Equals(x.Imei, imei?.Trim(), StringComparison.OrdinalIgnoreCase));
                Need(d != null, "主机不存在，请检查主机编号");
                Need(code == null || d.ActivationCode == code.Trim(), "激活码不正确");
                Need(d.Status == DeviceType.Shipped, d.Status == DeviceType.Actived ? "该主机已被激活" : "该主机尚未发货或已失效");
                Need(d.CompanyId == 0 || d.CompanyId == c.User.CompanyId, "该主机已发货给其他企业");
                return d;
            }
            h.Api("GET", "Device/GetDevicesAddNewViewModel", c =>
            {
                var d = Shipped(c, c.Query("imei"), c.Query("activationCode") ?? "");
                return new DevicesAddNewViewModel { IEMI = d.Imei, OEMName = d.OemName };
            });
            h.Api("PUT", "Device/PutActive", c =>
            {
                var m = c.Read<ActiveViewModelSubmit>();
                var d = Shipped(c, m.Iemi, null);
                Need(m.CompanyId == -1 || m.CompanyId == c.User.CompanyId, "不能为其他企业激活");
                Need(!string.IsNullOrWhiteSpace(m.EquipmentName), "设备名称不能为空");
                var co = c.Store.CompanyOf(c.User);
                var mine = c.Store.DevicesOf(c.User).ToList();
                Need(co.MaxDevices < 0 || mine.Count < co.MaxDevices, $"设备数量已达上限({co.MaxDevices})");
                Need(mine.All(x => x.EquipmentName != m.EquipmentName.Trim()), "设备名称已存在");
                d.CompanyId = c.User.CompanyId; d.Status = DeviceType.Actived; d.ActivationDate = DateTime.Now;
                d.EquipmentName = m.EquipmentName.Trim(); d.WorkShop = m.WorkShop; d.SortId = mine.Select(x => x.SortId).DefaultIfEmpty().Max() + 1;
                return null;
            });
            h.Api("DELETE", "Device/RemoveDevice", c =>
            {
                var d = Find(c, c.QueryInt("netDeviceId"));
                Need(d.WorkStatus == DeviceWorkStatus.Offline, "设备不是离线状态，不能删除");
                d.Status = DeviceType.Invalid;   // as the app warns: no more data collection or viewing for this host
                return null;
            });
            h.Api("POST", "Device/ReplaceDevice", c =>
            {
                var d = Find(c, c.QueryInt("netDeviceId"));
                var newHost = Shipped(c, c.Query("newImei"), null);
                // The device keeps its id, name and history on the new host; the old host is retired.
                (d.Imei, newHost.Imei) = (newHost.Imei, d.Imei);
                (d.ActivationCode, newHost.ActivationCode) = (newHost.ActivationCode, d.ActivationCode);
                newHost.Status = DeviceType.Invalid;
                return null;
            });

            // ---- Details
            h.Api("POST", "Device/DetailsInfo2", c =>
            {
                var d = Find(c, c.Read<DeviceDetailsInfoReqModel>().NetDeviceId);
                var sets = c.Store.ParamSets.Where(p => p.CompanyId == 0 || p.CompanyId == d.CompanyId).ToList();
                return new Core.WebApi.DeviceDetailsInfoViewModel
                {
                    NetDeviceId = d.NetDeviceId, EquipmentName = d.EquipmentName, WorkShop = d.WorkShop, Manufacturer = d.Manufacturer,
                    ModelNum = d.ModelNum, InstallationDate = d.InstallationDate, GalbeRiaInstallationDate = d.GalbeRiaInstallationDate,
                    WorkStatus = d.WorkStatus, AlarmStatus = d.AlarmStatus, ParamListId = d.ParamListId,
                    AlarmListName = d.AlarmListName ?? "",   // no alarm list: the empty name the app's default entry has
                    TotalCount = d.UseRecords.Sum(u => u.Good + u.Bad + u.Try), SortId = d.SortId, ExpireDate = d.ExpireDate,
                    CanEdit = c.User.Has(RoleEnum.ManufacturerCEO, RoleEnum.ManufacturerAdmin, RoleEnum.ManufacturerDevAdmin),
                    AllAlarmName = List(c.Store.AlarmSets.Select(a => a.Name)),
                    AllAlarmName2 = List(c.Store.AlarmSets.Select(a => new KeyValuePairOfStringAndString { Key = a.Name, Value = a.Name })),
                    AllParamName = List(sets.Select(p => new DeviceDetailsInfoParam { Id = p.Id, Name = p.Name })),
                    AllParamName2 = List(sets.Select(p => new KeyValuePairOfInt32AndString { Key = p.Id, Value = p.Name })),
                    AppendInfo = d.AppendInfo, MaintenanceInfo = d.MaintenanceInfo, AppendInfo2 = List(d.AppendInfo2)
                };
            });
            h.Api("POST", "Device/UpdateDetailsInfo", c =>
            {
                var m = c.Read<Core.WebApi.DeviceDetailsInfoViewModel>();
                var d = Find(c, m.NetDeviceId);
                Need(c.User.Has(RoleEnum.ManufacturerCEO, RoleEnum.ManufacturerAdmin, RoleEnum.ManufacturerDevAdmin), "没有权限");
                Need(!string.IsNullOrWhiteSpace(m.EquipmentName), "设备名称不能为空");
                Need(c.Store.DevicesOf(c.User).All(x => x == d || x.EquipmentName != m.EquipmentName.Trim()), "设备名称已存在");
                Need(m.ParamListId == null || c.Store.ParamSets.Any(p => p.Id == m.ParamListId), "参数设置不存在");
                Need(string.IsNullOrEmpty(m.AlarmListName) || c.Store.AlarmSets.Any(a => a.Name == m.AlarmListName), "报警设置不存在");
                d.EquipmentName = m.EquipmentName.Trim(); d.InstallationDate = m.InstallationDate; d.Manufacturer = m.Manufacturer;
                d.ModelNum = m.ModelNum; d.WorkShop = m.WorkShop; d.ParamListId = m.ParamListId; d.SortId = m.SortId;
                d.AlarmListName = string.IsNullOrEmpty(m.AlarmListName) ? null : m.AlarmListName;
                d.AppendInfo2 = (m.AppendInfo2 ?? new ObservableCollection<DeviceDetailsAppendInfo2>()).ToList();
                return null;
            });

            // ---- Alarms
            h.Api("GET", "Device/DetailsAlarmInfo", c =>
            {
                var d = Find(c, c.QueryInt("netDeviceId"));
                var r = AlarmHistory(c.Store, d, int.MaxValue, 50);
                foreach (var a in d.ActiveAlarms.OrderByDescending(a => a.Level))
                    r.CurAlarmList.Add(new DeviceAlarmInfo { AlarmStatus = a.Level, AlarmIndex = a.Index, DruationTime = DateTime.Now - a.Time, AlarmMsg = AlarmMsg(c.Store, d, a.Index) });
                return r;
            });
            h.Api("POST", "Device/DetailsAlarmHistoryInfo", c =>
            {
                var q = c.Read<DeviceAlarmInfoHistoryReq>();
                return AlarmHistory(c.Store, Find(c, q.NetDeviceId), q.LastHistoryId, q.QueryCount);
            });

            // ---- Parameters
            h.Api("GET", "Device/DetailsParam", c =>
            {
                var d = c.Store.DevicesOf(c.User).FirstOrDefault(x => x.EquipmentName == c.Query("equipmentName"));
                Need(d != null, "设备不存在");
                var snaps = Snapshots(d);
                var cur = snaps.LastOrDefault();
                return new DeviceDetailsParamViewModel
                {
                    ListParams = CompareParams(ParamSetOf(c.Store, d), cur, cur == null ? null : Before(d, cur), true),
                    HistoryListParam = ParamHistory(d, int.MaxValue, 30)
                };
            });
            h.Api("POST", "Device/DetailsParamHistoryList", c =>
            {
                var q = c.Read<DeviceDetailsParamHistoryReq>();
                return ParamHistory(Find(c, q.NetDeviceId), q.LastHistoryId, q.QueryCount);
            });
            h.Api("POST", "Device/DetailsParamItemInfo", c =>
            {
                var q = c.Read<DeviceDetailsParamItemReq>();
                var d = Find(c, q.NetDeviceId);
                var cur = d.Params.FirstOrDefault(p => p.Id == q.ParamId);
                Need(cur != null, "参数记录不存在");
                return new Core.WebApi.DeviceDetailsParamItemViewModel
                {
                    ListParams = CompareParams(ParamSetOf(c.Store, d), cur, q.CmpParamId == null ? null : d.Params.FirstOrDefault(p => p.Id == q.CmpParamId), false)
                };
            });
            h.Api("POST", "Device/DetailsParamItemHistoryList", c =>
            {
                var q = c.Read<DeviceDetailsParamItemHistoryListReq>();
                var d = Find(c, q.NetDeviceId);
                var changes = Snapshots(d).Where(p => ValueAt(p, q.ParamIndex) != null && ValueAt(p, q.ParamIndex) != ValueAt(Before(d, p), q.ParamIndex));
                var page = Page(changes, p => p.Id, q.LastHistoryId, q.QueryCount, out var cursor);
                return new DeviceDetailsParamItemHistoryListViewModel
                {
                    LastHistoryId = cursor,
                    ListParams = List(page.Select(p => new DeviceDetailsParamItemHistoryItemViewModel { Id = p.Id, UpdateTime = p.Time, AllowUser = p.User, ParamVal = ValueAt(p, q.ParamIndex) }))
                };
            });

            // ---- Tasks
            h.Api("POST", "Device/DetailsTaskAll", c =>
            {
                var q = c.Read<DeviceDetailsTaskReqModel>();
                bool Hit(string s) => string.IsNullOrEmpty(q.SearchText) || (s ?? "").IndexOf(q.SearchText, StringComparison.OrdinalIgnoreCase) >= 0;
                return new Core.WebApi.DeviceDetailsTaskViewModel
                {
                    ListTasks = List(Find(c, q.NetDeviceId).Tasks.Where(t => Hit(t.OrderNo) || Hit(t.ProductName)).OrderByDescending(t => t.PlanStartTime).Select(t => new DeviceDetailsTaskItem
                    {
                        TaskId = t.TaskId, OrderNo = t.OrderNo, Status = t.Status, DieId = t.DieId, StartTime = t.StartTime, EndTime = t.EndTime,
                        PlanStartTime = t.PlanStartTime, PlanEndTime = t.PlanEndTime, PlanCount = t.PlanCount, TotalCount = t.TotalCount,
                        OffsetCount = t.OffsetCount, ProductDrawingNo = t.ProductDrawingNo, MaterialModel = t.MaterialModel, ProductName = t.ProductName
                    }))
                };
            });

            // ---- Shots
            h.Api("POST", "Device/DetailsQuality", c =>
            {
                var q = c.Read<DeviceDetailsQualityQuery>();
                var d = Find(c, q.NetDeviceId);
                var now = DateTime.Now;
                var start = q.FilterType == DateFilterType.Shift ? now.Date.AddHours(now.Hour / 8 * 8)
                          : q.FilterType == DateFilterType.Week ? now.Date.AddDays(-(((int)now.DayOfWeek + 6) % 7))
                          : q.FilterType == DateFilterType.Month ? new DateTime(now.Year, now.Month, 1)
                          : q.FilterType == DateFilterType.Year ? new DateTime(now.Year, 1, 1) : now.Date;
                var die = d.Shots.OrderBy(s => s.Time).LastOrDefault()?.Die;
                var shots = d.Shots.Where(s => s.Time >= start && s.Die == die).OrderBy(s => s.Time).ToList();
                var names = c.Store.FeatureNames;
                return new Core.WebApi.DeviceDetailsQualityViewModel
                {
                    DieNo = die, TotalCount = shots.Count,
                    StartTime = shots.Count > 0 ? shots.First().Time : start, EndTime = shots.Count > 0 ? shots.Last().Time : now,
                    StartTimeLocal = shots.Count > 0 ? shots.First().Time : start,
                    ListData = List(shots.Count == 0 ? Enumerable.Empty<DeviceDetailsQualityData>() : Enumerable.Range(0, names.Count).Where(k => !string.IsNullOrEmpty(names[k])).Select(k =>
                    {
                        var v = shots.Select(s => s.Value[k]).ToList();
                        double avg = v.Average();
                        return new DeviceDetailsQualityData
                        {
                            FeatureName = names[k], AvgVal = Math.Round(avg, 2), MaxVal = v.Max(), MinVal = v.Min(),
                            DeviationZone = Math.Round(Math.Sqrt(v.Sum(x => (x - avg) * (x - avg)) / v.Count), 3)
                        };
                    }))
                };
            });
            h.Api("POST", "Device/DetailsFetureList2", c =>
            {
                var q = c.Read<DetailsFetureListQueryViewModel>();
                var rows = FeatureRows(c, q, q.QueryCount > 0 ? q.QueryCount : 30, out var end);
                return new DetailsFetureListViewModel2 { ListFetureData = List(rows), DeviceEndIndex = end, Titles = List(c.Store.FeatureNames) };
            });
            h.Api("POST", "Device/ExportDetailsFetureList", c =>
            {
                var q = c.Read<DetailsFetureListQueryViewModel>();
                q.DeviceStartIndex = 0; q.DeviceQueryCount = 0;
                var rows = FeatureRows(c, q, int.MaxValue, out _).Where(r => r.Id > 0).ToList();
                Need(rows.Count > 0, "没有可导出的数据");
                var names = c.Store.FeatureNames.Where(n => !string.IsNullOrEmpty(n)).ToList();
                var csv = new StringBuilder("\uFEFF设备,时间,模具,班次,类型," + string.Join(",", names) + "\n");
                foreach (var r in rows)
                    csv.Append($"{r.DeviceName},{r.ProductDate:yyyy-MM-dd HH:mm:ss},{r.DieID},{r.ShiftsNo},{(r.ProductType == ProductTypeEmun.GoodMode ? "良品" : r.ProductType == ProductTypeEmun.BadMode ? "不良品" : r.ProductType == ProductTypeEmun.TryMode ? "试模" : "未知")},")
                       .Append(string.Join(",", r.Feture.Take(names.Count).Select(v => v.ToString(CultureInfo.InvariantCulture)))).Append('\n');
                var path = $"Exports/{q.NetDeviceId}_{DateTime.Now:yyyyMMddHHmmssfff}.csv";
                c.Store.Files[path] = Encoding.UTF8.GetBytes(csv.ToString());
                return new ExportDetailsFetureList { Url = c.BaseUrl + "/Files/" + path };
            });

            // ---- Statistics and reports
            h.Api("POST", "Device/DeviceStatisticsViewModel", c => Production(c, c.Read<DeviceStatisticsQuery>()));
            h.Api("POST", "Device/DeviceUtilizationViewModel2", c =>
            {
                var q = c.Read<DeviceUtilizationQuery>();
                var co = c.Store.CompanyOf(c.User);
                var devs = Scope(c, q.NetDeviceId).ToList();
                var buckets = Buckets(q.FilterType, q.DtEnd, out var end);
                return new DeviceUtilizationViewModel
                {
                    LastReqDate = end, WarnValue = WarnLine(co.Settings, q.UtilizationType) * 100,
                    PointsExt = List(buckets.Select(b => new DeviceUtilizationSeriesPoint
                    {
                        Label = b.Label, LabelTime = b.From, Value = Math.Round(Measure(co, devs, b.From, b.To).Of(q.UtilizationType), 4)
                    })),
                    DetailsStatisticsModel = Production(c, new DeviceStatisticsQuery { NetDeviceId = q.NetDeviceId, FilterType = q.FilterType, DtEnd = end, QueryAllDies = true })
                };
            });
            h.Api("POST", "Device/DeviceOEEReportViewModel", c =>
            {
                var id = c.Read<DeviceOEEReportReqModel>().Id;
                var co = c.Store.CompanyOf(c.User);
                bool known = DateTime.TryParseExact(id.ToString(), "yyyyMMdd", null, DateTimeStyles.None, out var day)
                             && day < DateTime.Today && day >= DateTime.Today.AddDays(-co.ReportDays);
                return known ? new DeviceOEEReportViewModel { ReportObj = Report(c.Store, c.User, day) } : new DeviceOEEReportViewModel();
            });
        }
    }
}
