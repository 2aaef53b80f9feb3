/*
 * Provides the shift choices for selection lists, pairing each ShiftsNoEnum value with its Chinese
 * display label.
 */
using System.Collections.Generic;

namespace WeldaLio.Core.WebApi
{
public static class ConstValue
{
  
	#region 班次处理

		private static List<KeyValuePair<ShiftsNoEnum, string>> _dictShifts;
		public static List<KeyValuePair<ShiftsNoEnum, string>> DictShifts
		{
			get
			{
				// The list is built on first read only, and later reads return the same List, so a
				// caller that adds or removes items changes it for everyone.
				if (_dictShifts == null)
				{
					_dictShifts = new List<KeyValuePair<ShiftsNoEnum, string>>();
					// NullShift comes first with the label for "all", so a list shown from this
					// puts the unfiltered choice at the top.
					_dictShifts.Add(new KeyValuePair<ShiftsNoEnum, string>(ShiftsNoEnum.NullShift, "全部"));
					_dictShifts.Add(new KeyValuePair<ShiftsNoEnum, string>(ShiftsNoEnum.MorningShift, "早班"));
					_dictShifts.Add(new KeyValuePair<ShiftsNoEnum, string>(ShiftsNoEnum.MiddleShift, "中班"));
					_dictShifts.Add(new KeyValuePair<ShiftsNoEnum, string>(ShiftsNoEnum.NightShift, "晚班"));
				}
				return _dictShifts;
			}
		}
		#endregion





}
}
