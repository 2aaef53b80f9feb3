// Stand-in for the cloud back end's account, configuration, company, debug, admin, kanban and recharge
// controllers: each answer is computed from the Store and the request. The SMS service is a plain
// stand-in: verification codes and new passwords are printed on the server's console.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using WeldaLio.Core.WebApi;

namespace WeldaLio.Server
{
    static class AccountApi
    {
        static readonly Random rnd = new Random();
        static string Digits(int n) => string.Concat(Enumerable.Range(0, n).Select(_ => rnd.Next(10)));
        public static void Need(bool ok, string message) { if (!ok) throw new ApiError(message); }
        static void Say(Store s, string line) { s.Log.Add(line); Console.WriteLine(line); }
        static bool CanManage(User u) => u.Has(RoleEnum.ManufacturerAdmin, RoleEnum.ManufacturerCEO);
        static ObservableCollection<T> List<T>(IEnumerable<T> items) => new ObservableCollection<T>(items);

        public static void Map(ServerHost h)
        {
            // ---- Account
            h.Api("GET", "Account/GetUserInfo", c =>
            {
                var co = c.Store.CompanyOf(c.User);
                return new UserInfoViewModel
                {
                    PhoneNumber = c.User.PhoneNumber, CompanyName = co.FullName ?? co.Name, OemCompanyName = co.OemName,
                    CompanyRegistrationDate = co.RegistrationDate, CompanyExpireDate = co.ExpireDate,
                    CurDevicesCount = c.Store.DevicesOf(c.User).Count(), MaxDevicesCount = co.MaxDevices, CanModifyUsers = CanManage(c.User)
                };
            });
            h.Api("POST", "Account/Logout", c =>
            {
                foreach (var t in c.Store.Tokens.Where(t => t.Key == c.Token).ToList()) c.Store.Tokens.Remove(t.Key);
                return null;
            });
            h.Api("POST", "Account/ChangePassword", c =>
            {
                var m = c.Read<ChangePasswordBindingModel>();
                Need(m.OldPassword == c.User.Password, "原密码不正确");
                Need(!string.IsNullOrEmpty(m.NewPassword), "新密码不能为空");
                Need(m.NewPassword == m.ConfirmPassword, "新密码与确认密码不一致");
                c.User.Password = m.NewPassword;
                return null;
            });
            h.Api("POST", "Account/SaveFeedback", c =>
            {
                Need(!string.IsNullOrWhiteSpace(c.Query("message")), "反馈内容不能为空");
                Say(c.Store, $"[feedback] {c.User.UserName}: {c.Query("message")}");
                return null;
            });
            h.Api("POST", "Account/SendVerificationCode", c =>
            {
                var u = c.Store.Users.FirstOrDefault(x => x.UserName == c.Read<SendVerificationCodeRequestModel>().UserName);
                Need(u != null, "用户不存在");
                var code = c.Store.Codes[u.UserName] = Digits(6);
                Console.WriteLine($"[sms] {u.PhoneNumber}: 验证码 {code}");
                return null;
            }, anonymous: true);
            h.Api("POST", "Account/ResetPassword", c =>
            {
                var m = c.Read<ResetPasswordRequestModel>();
                var u = c.Store.Users.FirstOrDefault(x => x.UserName == m.UserName);
                Need(u != null, "用户不存在");
                Need(c.Store.Codes.TryGetValue(u.UserName, out var code) && code == m.VerificationCode, "验证码不正确");
                c.Store.Codes.Remove(u.UserName);
                NewPassword(u);
                return null;
            }, anonymous: true);
            h.Api("GET", "Account/GetMyCompanyUsers", c =>
            {
                Need(CanManage(c.User), "没有权限");
                return new MyCompanyUsersBindingModel
                {
                    AllUsers = List(c.Store.Users.Where(u => u.CompanyId == c.User.CompanyId)
                        .Select(u => new UserInfoBindingModel { UserName = u.UserName, DisplayName = u.DisplayName }))
                };
            });
            h.Api("POST", "Account/UpdateUser", c =>
            {
                Need(CanManage(c.User), "没有权限");
                var m = c.Read<RegisterBindingModel>();
                User u;
                if (string.IsNullOrEmpty(m.UserName))
                {
                    Need(!string.IsNullOrWhiteSpace(m.PhoneNumber), "手机号不能为空");
                    Need(c.Store.Users.All(x => x.UserName != m.PhoneNumber), "该手机号已注册");
                    u = new User { UserName = m.PhoneNumber, PhoneNumber = m.PhoneNumber, CompanyId = c.User.CompanyId };
                    c.Store.Users.Add(u);
                    NewPassword(u);
                }
                else
                {
                    u = c.Store.Users.FirstOrDefault(x => x.UserName == m.UserName && x.CompanyId == c.User.CompanyId);
                    Need(u != null, "用户不存在");
                }
                if (!string.IsNullOrWhiteSpace(m.DisplayName)) u.DisplayName = m.DisplayName;
                foreach (var r in m.RolesAdd ?? new ObservableCollection<int>()) if (!u.Roles.Contains((RoleEnum)r)) u.Roles.Add((RoleEnum)r);
                foreach (var r in m.RolesRemove ?? new ObservableCollection<int>()) u.Roles.Remove((RoleEnum)r);
                return null;
            });
            h.Api("DELETE", "Account/DeleteUser", c =>
            {
                Need(CanManage(c.User), "没有权限");
                var u = c.Store.Users.FirstOrDefault(x => x.UserName == c.Query("userName") && x.CompanyId == c.User.CompanyId);
                Need(u != null, "用户不存在");
                Need(u != c.User, "不能删除自己");
                c.Store.Users.Remove(u);
                foreach (var t in c.Store.Tokens.Where(t => t.Value == u.UserName).ToList()) c.Store.Tokens.Remove(t.Key);
                return null;
            });
            h.Api("POST", "Account/ResetUserPassword", c =>
            {
                Need(CanManage(c.User), "没有权限");
                var u = c.Store.Users.FirstOrDefault(x => x.UserName == c.Query("userName") && x.CompanyId == c.User.CompanyId);
                Need(u != null, "用户不存在");
                NewPassword(u);
                return null;
            });

            // ---- Configuration, company, debug
            h.Api("GET", "AppConfiguration/GetAppConfiguration", c => new AppConfigurationViewModel { KanBanType = new Dictionary<string, string>(c.Store.KanBanTypes) });
            h.Api("POST", "Company/GetWelcomeInfo", c =>
            {
                var co = c.Store.CompanyOf(c.User);
                bool live = co.ExpireDate > DateTime.Now;
                return new UserWelcomeViewModel
                {
                    DisplayName = c.User.DisplayName, CanContinue = live, Url = co.WelcomeUrl,
                    WelcomeMessage = live ? co.WelcomeMessage : $"{co.Name}的服务已于{co.ExpireDate:yyyy-MM-dd}到期，请联系供应商续费。",
                    UserRoles = List(c.User.Roles), ListRoles = List(c.User.Roles), AppType = co.AppType, ListTags = List(co.Tags),
                    LastSplashDateTime = co.SplashDate,
                    SplashUrl = c.Store.Files.ContainsKey("Splash/splash.png") ? c.BaseUrl + "/Files/Splash/splash.png" : null
                };
            });
            h.Api("POST", "Company/GetDeviceList", c =>
            {
                var m = c.Read<DeviceListReq>();
                var devs = c.Store.DevicesOf(c.User).Where(d => m.UseFcCurve != true || d.Shots.Count > 0).ToList();
                return new DeviceListModel
                {
                    ListDevices = List(devs.Select(d => new DeviceInfo { NetDeviceId = d.NetDeviceId, EquipmentName = d.EquipmentName, WorkStatus = d.WorkStatus })),
                    ListDies = List(m.IsIncludeDie ? devs.SelectMany(d => d.Shots.Select(s => s.Die).Concat(d.UseRecords.Select(u => u.Die))).Distinct().OrderBy(x => x) : Enumerable.Empty<string>())
                };
            });
            h.Api("POST", "Company/GetReportList", c =>
            {
                var co = c.Store.CompanyOf(c.User);
                return new ReportListModel
                {
                    ListReports = List(Enumerable.Range(1, co.ReportDays).Select(i => DateTime.Today.AddDays(-i))
                        .Select(d => new ReportInfo { Id = DeviceApi.ReportId(d), ReportDate = d, WarnOEECount = DeviceApi.Report(c.Store, c.User, d).ListOEE.Count }))
                };
            });
            h.Api("GET", "Company/GetGloableSettingInfo", c => c.Store.CompanyOf(c.User).Settings);
            h.Api("POST", "Company/SetGloableSettingInfo", c =>
            {
                Need(CanManage(c.User), "没有权限");
                var m = c.Read<GloableSettingInfoModel>();
                Need(m.Plantime_each_day > TimeSpan.Zero && m.Plantime_each_day < TimeSpan.FromHours(24), "每天计划时间应在0到24小时之间");
                Need(new[] { m.WarnLineOEE, m.WarnLineTime, m.WarnLinePerformance, m.WarnLineQuality }.All(v => v >= 0 && v <= 1), "警戒线应在0%到100%之间");
                c.Store.CompanyOf(c.User).Settings = m;
                return null;
            });
            h.Api("PUT", "Debug/PutUnHandleException", c =>
            {
                var m = c.Read<UnHandelExcptionModel>();
                Say(c.Store, $"[exception] {c.User?.UserName} {m.Device} {m.OS}: {m.Msg}");
                return null;
            }, anonymous: true);

            // ---- Admin (SuperAdministrators_*)
            Device ByImei(Call c) { var d = c.Store.Devices.FirstOrDefault(x => x.Imei == c.Query("imei")); Need(d != null, "主机不存在"); return d; }
            void Admin(string verb, string action, Func<Call, object> f) =>
                h.Api(verb, "Admin/" + action, c => { Need(c.User.Has(RoleEnum.SuperAdmin), "没有权限"); return f(c); });
            Admin("PUT", "PutShipped", c =>
            {
                var d = ByImei(c);
                Need(d.ActivationCode == c.Query("activationCode"), "激活码不正确");
                Need(d.Status == DeviceType.NewDev || d.Status == DeviceType.Shipped, "主机已激活或已失效");
                Need(c.Store.Companies.Any(x => x.Id == c.QueryInt("companyId")), "企业不存在");
                d.Status = DeviceType.Shipped; d.CompanyId = c.QueryInt("companyId");
                return null;
            });
            Admin("PUT", "PutDevShipped", c => { var d = ByImei(c); Need(d.Status == DeviceType.NewDev, "主机已发货"); d.Status = DeviceType.Shipped; return null; });
            Admin("POST", "RenewDevice", c =>
            {
                var d = ByImei(c);
                if (d.Status == DeviceType.Actived) d.ActivationDate = DateTime.Now; else d.Status = DeviceType.Invalid;
                return null;
            });
            Admin("DELETE", "DeleteDevice", c => { c.Store.Devices.Remove(ByImei(c)); return null; });
            Admin("POST", "UpdateParamNameSetting", c =>
            {
                var m = c.Read<UpdateParamNameReqModel>();
                Need(c.Store.Companies.Any(x => x.Id == m.CompanyId), "企业不存在");
                var set = c.Store.ParamSets.FirstOrDefault(p => p.CompanyId == m.CompanyId);
                if (set == null)
                    c.Store.ParamSets.Add(set = new ParamSet { Id = c.Store.ParamSets.Select(p => p.Id).DefaultIfEmpty().Max() + 1, CompanyId = m.CompanyId, Name = "参数设置" + m.CompanyId });
                set.Names = (m.DictModel ?? new Dictionary<string, string>()).ToDictionary(kv => int.Parse(kv.Key), kv => kv.Value);
                return null;
            });
            Admin("POST", "UpdateAlarmNameSetting", c =>
            {
                var m = c.Read<UpdateAlarmNameSettingReqModel2>();
                Need(!string.IsNullOrWhiteSpace(m.Name), "报警设置名称不能为空");
                c.Store.AlarmSets.RemoveAll(a => a.Name == m.Name);
                c.Store.AlarmSets.Add(new AlarmSet { Name = m.Name, Items = (m.ListItems ?? new ObservableCollection<UpdateAlarmNameSettingReqAlarmLevel2>()).ToList() });
                return null;
            });
            Admin("POST", "UpdateDebugUser", c =>
            {
                var m = c.Read<UpdateDebugUserReqModel>();
                var u = c.Store.Users.FirstOrDefault(x => x.UserName == m.UserName && x.CompanyId == m.CompanyId);
                Need(u != null, "用户不存在");
                u.Roles.Remove(RoleEnum.DebugUser);
                if (m.EnableDebug) u.Roles.Add(RoleEnum.DebugUser);
                return null;
            });
            Admin("POST", "GetRechargeCard", c =>
            {
                var m = c.Read<RechargeCycleMonth>();
                Need(m.Cycle > 0, "充值月数必须大于0");
                var card = new Card { CardNo = Digits(12), Password = Digits(6), Months = m.Cycle, Status = CardnoStatus.Unused };
                c.Store.Cards.Add(card);
                Console.WriteLine($"[card] {card.CardNo} 密码 {card.Password} {card.Months}个月");
                return card.CardNo;
            });

            // ---- KanbanDevice
            Kanban Board(Call c, bool create)
            {
                var uuid = c.Read<DeviceUpdateReqModel>().UUID;
                Need(!string.IsNullOrWhiteSpace(uuid), "看板编号不能为空");
                var k = c.Store.Kanbans.FirstOrDefault(x => x.UUID == uuid);
                if (k == null && create) c.Store.Kanbans.Add(k = new Kanban { UUID = uuid });
                return k;
            }
            h.Api("POST", "KanbanDevice/GetKanbanDeviceInfo", c => new DeviceGetInfoModel { CompanyId = Board(c, false)?.CompanyId });
            h.Api("POST", "KanbanDevice/UpdateKanbanDeviceInfo", c =>
            {
                var type = c.Read<DeviceUpdateReqModel>().KanBanType;
                Need(type != null && c.Store.KanBanTypes.ContainsValue(type), "看板类型不正确");
                var k = Board(c, true);
                Need(k.CompanyId == null || k.CompanyId == c.User.CompanyId, "该看板已被其他企业使用");
                k.CompanyId = c.User.CompanyId; k.KanBanType = type;
                return null;
            });
            h.Api("POST", "KanbanDevice/ResetKanbanDeviceInfo", c =>
            {
                var k = Board(c, false);
                Need(k != null && k.CompanyId == c.User.CompanyId, "该看板未在本企业激活");
                k.CompanyId = null; k.KanBanType = null;
                return null;
            });

            // ---- ReCharge
            h.Api("POST", "ReCharge/GetRechargeInfo", c =>
            {
                var m = c.Read<RechargeCardnoViewModel>();
                var card = c.Store.Cards.FirstOrDefault(x => x.CardNo == m.CardNo && x.Password == m.Password);
                if (card == null) return null;   // 204: the card does not exist
                return new RechargeInfoViewModel
                {
                    CardNo = card.CardNo, ExpireMonth = card.Months, CardNoStatus = card.Status,
                    DeviceList = List(c.Store.DevicesOf(c.User).Select(d => new RechargeDeviceViewModel { NetDeviceId = d.NetDeviceId, NetDeviceName = d.EquipmentName, ExpireDate = d.ExpireDate }))
                };
            });
            h.Api("POST", "ReCharge/AddRechargeRecord", c =>
            {
                var m = c.Read<RechargeAddViewModel>();
                var card = c.Store.Cards.FirstOrDefault(x => x.CardNo == m.CardNo);
                Need(card != null, "充值卡不存在");
                Need(card.Status == CardnoStatus.Unused, card.Status == CardnoStatus.Used ? "充值卡已使用" : "充值卡已失效");
                var d = DeviceApi.Find(c, m.NetDeviceId);
                var start = d.ExpireDate > DateTime.Now ? d.ExpireDate.Value : DateTime.Now;
                card.Status = CardnoStatus.Used;
                d.Recharges.Add(new RechargeRow { CardNo = card.CardNo, Months = card.Months, PaymentDate = DateTime.Now, DtStart = start, DtEnd = start.AddMonths(card.Months) });
                return null;
            });
            h.Api("GET", "ReCharge/GetRechargeRecordList", c =>
            {
                var now = DateTime.Now;
                return List(DeviceApi.Find(c, c.QueryInt("netDeviceId")).Recharges.OrderByDescending(r => r.DtStart).Select(r => new RechargeRecordViewModel
                {
                    CardNo = r.CardNo, PaymentDate = r.PaymentDate, Cycle = r.Months, DtStart = r.DtStart, DtEnd = r.DtEnd,
                    RecordType = r.DtEnd <= now ? RechargeRecordType.Lapsed : r.DtStart > now ? RechargeRecordType.UsingNext : RechargeRecordType.UsingNow,
                    ResidueTimeSpan = r.DtEnd > now ? r.DtEnd - now : TimeSpan.Zero
                }));
            });
        }

        static void NewPassword(User u)
        {
            u.Password = Digits(6);
            Console.WriteLine($"[sms] {u.PhoneNumber}: 用户 {u.UserName} 的新密码 {u.Password}");
        }
    }
}
