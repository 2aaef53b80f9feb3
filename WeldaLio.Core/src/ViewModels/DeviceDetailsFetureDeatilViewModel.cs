/*
 * Turns one shot's feature record (Model) into a flat list of title/content rows for display,
 * built once during initialization. Four fixed header rows come first: collection time, die id,
 * production shift and product type. Then, for each feature index in Model.Controller.MyOrder, it
 * adds four rows: standard value, upper limit, measured value (the only row carrying a warning
 * flag) and lower limit. If Model is null, ListItems is left unset and only the base
 * initialization runs. The nested item class is the row type, and its IsWarn starts as false.
 */
using WeldaLio.Core.WebApi;
using WeldaLio.Core.XamarinExtension;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDetailsFetureDeatilViewModel : BaseViewModel
    {
        public DetailsFetureViewModel Model { get; set; }

        public List<FetureDeatilItemViewModel> ListItems { get; set; }

        protected override Task OnSafeInitialize()
        {
            if (Model != null)
            {
                // A missing ProductDate shows as an empty string rather than leaving Content null.
                string sProductDate = string.Empty;
                if (Model.ProductDate != null)
                {
                    // Uses a 24-hour clock, so 2:05:09 PM on 3 March 2021 becomes "2021-03-03
                    // 14:05:09".
                    sProductDate = Model.ProductDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }

                ListItems = new List<FetureDeatilItemViewModel>();
                // Only the die id title goes through the GetText lookup; the other titles are
                // literal strings.
                string strDieId = "DieId".GetText();
                ListItems.AddRange(new FetureDeatilItemViewModel[] {
                    new FetureDeatilItemViewModel()
                    {
                        Title="采集时间",
                        Content =sProductDate,
                    },
                    new FetureDeatilItemViewModel()
                    {
                        Title=strDieId,
                        Content = Model.DieID,
                    },
                    new FetureDeatilItemViewModel()
                    {
                        Title="生产班次",
                        Content = Model.ShiftNoText,
                    },
                    new FetureDeatilItemViewModel()
                    {
                        Title="产品类型",
                        Content = Model.ProductTypeText,
                    },
                });
                // MyOrder decides both which features appear and their order. For example, an
                // order of [2, 0] adds eight rows after the headers, with index 2's four rows
                // first. Every value in MyOrder must be a valid index into MyTitles, FeatureStd,
                // FeatureUp, Feture, FeatureWarn and FeatureDown.
                foreach (int nIndex in Model.Controller.MyOrder)
                {
                    var fetureStdItem = new FetureDeatilItemViewModel()
                    {
                        Title = Model.Controller.MyTitles[nIndex] + " 标准值",
                        Content = Model.FeatureStd[nIndex],
                    };
                    ListItems.Add(fetureStdItem);

                    var fetureUpItem = new FetureDeatilItemViewModel()
                    {
                        Title = Model.Controller.MyTitles[nIndex] + " 上限",
                        Content = Model.FeatureUp[nIndex],
                    };
                    ListItems.Add(fetureUpItem);

                    // The measured value sits between the upper and lower limit rows and copies
                    // that feature's warning flag.
                    var fetureItem = new FetureDeatilItemViewModel()
                    {
                        Title = Model.Controller.MyTitles[nIndex],
                        Content = Model.Feture[nIndex],
                        IsWarn = Model.FeatureWarn[nIndex]
                    };
                    ListItems.Add(fetureItem);

                    var fetureDownItem = new FetureDeatilItemViewModel()
                    {
                        Title = Model.Controller.MyTitles[nIndex] + " 下限",
                        Content = Model.FeatureDown[nIndex],
                    };
                    ListItems.Add(fetureDownItem);
                }
            }
            return base.OnSafeInitialize();
        }

        public class FetureDeatilItemViewModel
        {
            public FetureDeatilItemViewModel()
            {
                this.IsWarn = false;
            }

            public string Title { get; set; }
            /// <summary>
            /// Typed as object so a row can hold a string header or whatever element type the
            /// feature arrays contain.
            /// </summary>
            public object Content { get; set; }

            public bool IsWarn { get; set; }
        }
    };
}
