/*
 * Maps the hour, minute, second, month and year parts of a cron expression to and from
 * radio-button groups, numeric boxes, combos and checked lists on this control. Each field has an
 * Initialize method that attaches handlers and fills its list, a Build method that turns whichever
 * radio is checked into field text, and a Parse method that reads the matching part of
 * cronExpression back into the controls. The handlers at the end all route into
 * SyncExpressionFromControls, the checked-list ones through BeginInvoke. Initialize must run
 * before Parse, because parsing checks list items by index and relies on the lists being filled.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace SOLMEVIO.Tools
{
	/// <summary>
	/// CRON表达式构建器控件 - 提供可视化的CRON表达式构建界面
	/// </summary>
	public partial class CronExpressionControl : UserControl
	{
		// 小时设置事件处理方法
		private void InitializeHours()
		{
			// Every Hour (*) 或 Interval 处理
			this.hoursEveryRadio.CheckedChanged += OnHourAnyChecked;
			// Every radio and value control in the hour group gets a handler, so any change
			// re-syncs the expression; changes that ParseHour makes in code raise these events too
			// whenever a value actually changes.
			this.hoursIntervalRadio.CheckedChanged += OnHourIntervalChecked;
			
			// Increment 处理
			this.hoursIntervalStartNumeric.ValueChanged += OnHourStartChanged;
			this.hoursIntervalNumeric.ValueChanged += OnHourStepChanged;
			
			// Selected Hours 处理
			this.hoursSpecificList.ItemCheck += OnHourItemCheck;
			this.hoursSpecificRadio.CheckedChanged += OnHourListChecked;
			
			// Range 处理
			this.hoursRangeStartNumeric.ValueChanged += OnHourRangeStartChanged;
			this.hoursRangeEndNumeric.ValueChanged += OnHourRangeEndChanged;
			this.hoursRangeRadio.CheckedChanged += OnHourRangeChecked;
			
			// 初始化 24 小时复选框 (24小时制：0-23)
			this.hoursSpecificList.Items.Clear();
			// Items are added in order 0 to 23, so an item's index equals its 24-hour value, which
			// ParseHour relies on when it calls SetItemChecked(hour, ...). Labels follow the same
			// scheme as FormatHourLabel: 0 gives 12a, 9 gives 9a, 12 gives 12p, 15 gives 3p.
			for (int h = 0; h < 24; h++)
			{
				string hourText;
				if (h == 0)
				{
					hourText = "12a";
				}
				else if (h < 12)
				{
					hourText = $"{h}a";
				}
				else if (h == 12)
				{
					hourText = "12p";
				}
				else
				{
					hourText = $"{h - 12}p";
				}
				this.hoursSpecificList.Items.Add(hourText);
			}
			
			// 初始化Label显示
			UpdateHourLabel();
			
			// 初始化Range的Label显示
			UpdateRangeLabels();
		}
		
		/// <summary>
		/// 构建小时表达式
		/// </summary>
		private string BuildHourExpression()
		{
			// The first checked radio in the chain decides the output; if none is checked the
			// method falls through to the final 0.
			if (this.hoursEveryRadio.Checked)
			{
				return "*";
			}
			else if (this.hoursIntervalRadio.Checked)
			{
				// Increment: 支持任意起始值和间隔
				int n = (int)this.hoursIntervalStartNumeric.Value;
				int x = (int)this.hoursIntervalNumeric.Value;
				if (n != 0)
					return $"{n}/{x}";
				else
					return $"*/{x}";
			}
			else if (this.hoursSpecificRadio.Checked)
			{
				// 转换复选框文本回实际值
				var selectedHours = new List<int>();
				foreach (var item in this.hoursSpecificList.CheckedItems)
				{
					// Checked items hold the 12-hour text, so each one is turned back into a
					// 24-hour value with ParseHourLabel, e.g. 3p becomes 15.
					string? text = item.ToString();
					if (text != null)
					{
						int hour = ParseHourLabel(text);
						selectedHours.Add(hour);
					}
				}
				// Hours are sorted numerically before joining, e.g. checked 12a, 9a and 3p give
				// 0,9,15; an empty selection yields 0 instead of an empty field.
				return selectedHours.Any() ? string.Join(",", selectedHours.OrderBy(x => x)) : "0";
			}
			else if (this.hoursRangeRadio.Checked)
			{
				// Range text is start-end from the two numeric boxes, e.g. 9 and 17 give 9-17.
				return $"{this.hoursRangeStartNumeric.Value}-{this.hoursRangeEndNumeric.Value}";
			}
			else
			{
				return "0";  // 默认值
			}
		}
		
		/// <summary>
		/// 解析小时表达式
		/// </summary>
		private void ParseHour()
		{
			// An empty or whitespace Hour leaves every hour control in its current state.
			if (string.IsNullOrWhiteSpace(this.cronExpression.Hour))
				return;
			
			string exp = this.cronExpression.Hour.Trim();
			
			if (exp == "*")
			{
				this.hoursEveryRadio.Checked = true;
				return;
			}
			
			int startValue;
			
			// Tests run in a fixed order: wildcard, step, range, then list or single number, and
			// anything else falls back to Every. A field holding a slash is treated as a step even
			// if it also holds a dash or comma.
			if (exp.Contains("/"))
			{
				// The radio is checked before the values are set; each of these assignments can
				// raise its changed event, so one parse may re-sync the expression several times.
				this.hoursIntervalRadio.Checked = true;
				string[] parts = exp.Split('/');
				if (parts[0] == "*")
					this.hoursIntervalStartNumeric.Value = 0;
				else
					this.hoursIntervalStartNumeric.Value = int.Parse(parts[0]);
				// int.Parse throws FormatException on a non-numeric part, and assigning a value
				// outside the NumericUpDown's Minimum..Maximum throws ArgumentOutOfRangeException;
				// neither is caught here.
				this.hoursIntervalNumeric.Value = int.Parse(parts[1]);
				// Refreshes the 12-hour caption beside the start box for the value just parsed.
				UpdateHourLabel();
				return;
			}
			
			// A dash counts as a range only when no comma is present; a mixed field such as 1-3,5
			// goes to the list branch, where the 1-3 part fails TryParse and is skipped.
			if (exp.Contains("-") && !exp.Contains(","))
			{
				this.hoursRangeRadio.Checked = true;
				string[] parts = exp.Split('-');
				this.hoursRangeStartNumeric.Value = int.Parse(parts[0]);
				this.hoursRangeEndNumeric.Value = int.Parse(parts[1]);
				UpdateRangeLabels();
				return;
			}
			
			// A single number such as 8 is shown as a one-item selection, not as a range or step.
			if (exp.Contains(",") || int.TryParse(exp, out startValue))
			{
				this.hoursSpecificRadio.Checked = true;
				// Every box is cleared first so hours checked by an earlier parse do not linger.
				for (int i = 0; i < this.hoursSpecificList.Items.Count; i++)
				{
					this.hoursSpecificList.SetItemChecked(i, false);
				}
				
				string[] parts = exp.Split(',');
				foreach (var part in parts)
				{
					if (int.TryParse(part.Trim(), out int hour))
					{
						// Values outside 0..23 are skipped; within it the value doubles as the
						// item index, by the order InitializeHours adds items.
						if (hour >= 0 && hour < 24)
						{
							this.hoursSpecificList.SetItemChecked(hour, true);
						}
					}
				}
				return;
			}
			
			// Fallback for text that matches no pattern, such as ?.
			this.hoursEveryRadio.Checked = true;
		}
		
		/// <summary>
		/// 更新小时Label显示
		/// </summary>
		private void UpdateHourLabel()
		{
			// Both controls are null-checked, so a call while either is unset does nothing instead
			// of throwing.
			if (this.hoursIntervalStart12HourLabel != null && this.hoursIntervalStartNumeric != null)
			{
				this.hoursIntervalStart12HourLabel.Text = "(" + FormatHourLabel((int)this.hoursIntervalStartNumeric.Value) + ")";
			}
		}
		
		/// <summary>
		/// 更新小时范围Label显示
		/// </summary>
		private void UpdateRangeLabels()
		{
			// Each caption is handled on its own, so a missing label or box skips only its half.
			if (this.hoursRangeStart12HourLabel != null && this.hoursRangeStartNumeric != null)
			{
				this.hoursRangeStart12HourLabel.Text = "(" + FormatHourLabel((int)this.hoursRangeStartNumeric.Value) + ")";
			}
			if (this.hoursRangeEnd12HourLabel != null && this.hoursRangeEndNumeric != null)
			{
				this.hoursRangeEnd12HourLabel.Text = "(" + FormatHourLabel((int)this.hoursRangeEndNumeric.Value) + ")";
			}
		}
		
		/// <summary>
		/// 转换复选框文本回实际24小时值
		/// </summary>
		private int ParseHourLabel(string text)
		{
			// Inverse of FormatHourLabel: 12a maps to 0, other a values stay as they are, 12p
			// stays 12, other p values add 12, e.g. 7p gives 19. Text with neither suffix returns
			// 0, and a non-numeric prefix makes int.Parse throw.
			if (text.EndsWith("a"))
			{
				int num = int.Parse(text.TrimEnd('a'));
				return num == 12 ? 0 : num;
			}
			else if (text.EndsWith("p"))
			{
				int num = int.Parse(text.TrimEnd('p'));
				return num == 12 ? 12 : num + 12;
			}
			return 0;
		}
		
		/// <summary>
		/// 将24小时制数值转换为12小时制显示
		/// </summary>
		private string FormatHourLabel(int hour)
		{
			// Examples: 0 gives 12a, 11 gives 11a, 12 gives 12p, 23 gives 11p.
			if (hour == 0)
				return "12a";
			else if (hour < 12)
				return $"{hour}a";
			else if (hour == 12)
				return "12p";
			else
				return $"{hour - 12}p";
		}
		
		// 分钟设置事件处理方法
		private void InitializeMinutes()
		{
			// Every Minute (*) 或 Interval 处理
			this.minutesEveryRadio.CheckedChanged += OnMinuteAnyChecked;
			// The minute group is wired the same way as the hour group, with no 12-hour captions
			// to keep current.
			this.minutesIntervalRadio.CheckedChanged += OnMinuteIntervalChecked;
			
			// Increment 处理
			this.minutesIntervalNumeric.ValueChanged += OnMinuteStepChanged;
			this.minutesIntervalStartNumeric.ValueChanged += OnMinuteStartChanged;
			
			// Selected Minutes 处理
			this.minutesSpecificRadio.CheckedChanged += OnMinuteListChecked;
			this.minutesSpecificList.ItemCheck += OnMinuteItemCheck;
			
			// Range 处理
			this.minutesRangeRadio.CheckedChanged += OnMinuteRangeChecked;
			this.minutesRangeStartNumeric.ValueChanged += OnMinuteRangeStartChanged;
			this.minutesRangeEndNumeric.ValueChanged += OnMinuteRangeEndChanged;
			
			// 初始化 60 分钟复选框
			this.minutesSpecificList.Items.Clear();
			// Items are two-digit strings 00 to 59 in order, so index equals minute;
			// BuildMinuteExpression reads them back with int.Parse, e.g. 07 gives 7.
			for (int m = 0; m < 60; m++)
			{
				this.minutesSpecificList.Items.Add(m.ToString("00"));
			}
		}
		
		/// <summary>
		/// 构建分钟表达式
		/// </summary>
		private string BuildMinuteExpression()
		{
			if (this.minutesEveryRadio.Checked)
			{
				return "*";
			}
			else if (this.minutesIntervalRadio.Checked)
			{
				int n = (int)this.minutesIntervalStartNumeric.Value;
				int x = (int)this.minutesIntervalNumeric.Value;
				
				if (n != 0)
					return $"{n}/{x}";
				else
					return $"*/{x}";
			}
			else if (this.minutesSpecificRadio.Checked)
			{
				// Cast<string> holds because InitializeMinutes adds only strings; values are
				// sorted before joining, e.g. 05 and 30 give 5,30.
				var selectedMinutes = this.minutesSpecificList.CheckedItems
					.Cast<string>()
					.Select(s => int.Parse(s))
					.OrderBy(x => x)
					.ToList();
				// An empty selection yields 0, the same fallback as hours and seconds.
				return selectedMinutes.Any() ? string.Join(",", selectedMinutes) : "0";
			}
			else if (this.minutesRangeRadio.Checked)
			{
				return $"{this.minutesRangeStartNumeric.Value}-{this.minutesRangeEndNumeric.Value}";
			}
			else
			{
				return "0";  // 默认值
			}
		}
		
		/// <summary>
		/// 解析分钟表达式
		/// </summary>
		private void ParseMinute()
		{
			// An empty Minute leaves the minute controls untouched; detection follows the same
			// order as ParseHour.
			if (string.IsNullOrWhiteSpace(this.cronExpression.Minute))
				return;
			
			string exp = this.cronExpression.Minute.Trim();
			
			// 阶段1: 检测 Every Minute (*)
			if (exp == "*")
			{
				this.minutesEveryRadio.Checked = true;
				return;
			}
			
			// 阶段2: 检测 Increment (n/x)
			if (exp.Contains("/"))
			{
				this.minutesIntervalRadio.Checked = true;
				string[] parts = exp.Split('/');
				this.minutesIntervalStartNumeric.Value = parts[0] == "*" ? 0 : int.Parse(parts[0]);
				this.minutesIntervalNumeric.Value = int.Parse(parts[1]);
				return;
			}
			
			// 阶段3: 检测 Range (n-n)
			if (exp.Contains("-") && !exp.Contains(","))
			{
				this.minutesRangeRadio.Checked = true;
				string[] parts = exp.Split('-');
				this.minutesRangeStartNumeric.Value = int.Parse(parts[0]);
				this.minutesRangeEndNumeric.Value = int.Parse(parts[1]);
				return;
			}
			
			// 阶段4: 检测 Selected Minutes (数字列表)
			if (exp.Contains(",") || int.TryParse(exp, out int minuteStart))
			{
				// Boxes are cleared before the list is applied so earlier selections do not
				// remain.
				this.minutesSpecificRadio.Checked = true;
				
				// 清空所有复选框
				for (int i = 0; i < this.minutesSpecificList.Items.Count; i++)
				{
					this.minutesSpecificList.SetItemChecked(i, false);
				}
				
				// 解析数字列表
				string[] parts = exp.Split(',');
				foreach (var part in parts)
				{
					int minute;
					// Only 0..59 are checked, with the value used directly as the item index.
					if (int.TryParse(part.Trim(), out minute) && minute >= 0 && minute < 60)
					{
						this.minutesSpecificList.SetItemChecked(minute, true);
					}
				}
				return;
			}
			
			// Fallback for text matching no pattern.
			this.minutesEveryRadio.Checked = true;
		}
		
		// 月份设置事件处理方法
		private void InitializeMonths()
		{
			// Every Month (*) 或 Interval 处理
			this.monthEveryRadio.CheckedChanged += OnMonthAnyChecked;
			// Month start and range bounds are combos whose index is month minus one, so their
			// changes arrive through SelectedIndexChanged instead of ValueChanged.
			this.monthIntervalRadio.CheckedChanged += OnMonthIntervalChecked;
			
			// Interval 处理
			this.monthIntervalCombo.SelectedIndexChanged += OnMonthStartChanged;
			this.monthIntervalNumeric.ValueChanged += OnMonthStepChanged;
			
			// Selected Months 处理
			this.monthSpecificList.ItemCheck += OnMonthItemCheck;
			this.monthSpecificRadio.CheckedChanged += OnMonthListChecked;
			
			// Range 处理
			this.monthRangeStartCombo.SelectedIndexChanged += OnMonthRangeStartChanged;
			this.monthRangeEndCombo.SelectedIndexChanged += OnMonthRangeEndChanged;
			this.monthRangeRadio.CheckedChanged += OnMonthRangeChecked;
			
			// 设置默认值
			this.monthIntervalCombo.SelectedIndex = 0; // January
			// These defaults are assigned after the handlers are attached, so any assignment that
			// changes an index raises SelectedIndexChanged and re-syncs; together the range covers
			// indices 0 through 11.
			this.monthRangeStartCombo.SelectedIndex = 0;     // January
			this.monthRangeEndCombo.SelectedIndex = 11;      // December
		}
		
		/// <summary>
		/// 构建月份表达式
		/// </summary>
		private string BuildMonthExpression()
		{
			// Unlike hours and minutes, every fallback here, including an empty selection, is *
			// instead of 0.
			if (this.monthEveryRadio.Checked)
			{
				return "*";
			}
			else if (this.monthIntervalRadio.Checked)
			{
				// Increment: 支持任意起始值和间隔
				int n = this.monthIntervalCombo.SelectedIndex + 1;  // 1-12
				// Start is the combo index plus one; e.g. index 2 (start 3) with step 3 gives 3/3,
				// while index 0 with step 1 gives *.
				int x = (int)this.monthIntervalNumeric.Value;
				// 如果是默认值 (n=1, x=1)，返回 * 通配符
				if (n != 1 || x != 1)
					return $"{n}/{x}";
				else
					return "*";
			}
			else if (this.monthSpecificRadio.Checked)
			{
				// Each checked item is cut to its first three characters in upper case, the short
				// form ParseMonthName accepts; Substring throws on any item shorter than three
				// characters. No sorting is applied, so tokens come out in CheckedItems order.
				var selectedMonths = this.monthSpecificList.CheckedItems
					.Cast<string>()
					.Select(m => m.Substring(0, 3).ToUpper())
					.ToList();
				// An empty month selection yields *, so the field then matches every month.
				return selectedMonths.Any() ? string.Join(",", selectedMonths) : "*";
			}
			else if (this.monthRangeRadio.Checked)
			{
				// Both bounds are combo index plus one, e.g. indices 2 and 7 give 3-8.
				int start = this.monthRangeStartCombo.SelectedIndex + 1;  // 1-12
				int end = this.monthRangeEndCombo.SelectedIndex + 1;      // 1-12
				return $"{start}-{end}";
			}
			else
			{
				return "*";  // 默认值
			}
		}
		
		/// <summary>
		/// 解析月份表达式
		/// </summary>
		private void ParseMonth()
		{
			// An empty or whitespace Month leaves the month controls untouched.
			if (string.IsNullOrWhiteSpace(this.cronExpression.Month))
				return;
			
			string exp = this.cronExpression.Month.Trim();
			
			// 阶段1: 检测 Every Month (*)
			if (exp == "*")
			{
				this.monthEveryRadio.Checked = true;
				return;
			}
			
			// 阶段2: 检测 Increment (n/x)
			if (exp.Contains("/"))
			{
				this.monthIntervalRadio.Checked = true;
				string[] parts = exp.Split('/');
				
				// 解析起始值（Quartz 的 n）
				int startValue;
				if (int.TryParse(parts[0], out startValue) && startValue >= 1 && startValue <= 12)
				{
					this.monthIntervalCombo.SelectedIndex = startValue - 1;
				}
				
				// 解析间隔值（Quartz 的 x）
				int increment;
				// Only steps in 1..12 are accepted; anything else keeps the previous step.
				if (int.TryParse(parts[1], out increment) && increment >= 1 && increment <= 12)
				{
					this.monthIntervalNumeric.Value = increment;
				}
				return;
			}
			
			// 阶段3: 检测 Range (n-n)
			if (exp.Contains("-") && !exp.Contains(","))
			{
				this.monthRangeRadio.Checked = true;
				string[] parts = exp.Split('-');
				
				// 解析范围起始月份
				int startMonth;
				// Each bound is validated on its own; a bad bound keeps whatever the combo showed
				// before.
				if (int.TryParse(parts[0], out startMonth) && startMonth >= 1 && startMonth <= 12)
				{
					this.monthRangeStartCombo.SelectedIndex = startMonth - 1;
				}
				
				// 解析范围结束月份
				int endMonth;
				if (int.TryParse(parts[1], out endMonth) && endMonth >= 1 && endMonth <= 12)
				{
					this.monthRangeEndCombo.SelectedIndex = endMonth - 1;
				}
				return;
			}
			
			// 阶段4: 检测 Selected Months (月份名称或数字列表)
			if (exp.Contains(",") || int.TryParse(exp, out int monthNumber))
			{
				// Boxes are cleared before the list is applied.
				this.monthSpecificRadio.Checked = true;
				
				// 清空所有复选框
				for (int i = 0; i < this.monthSpecificList.Items.Count; i++)
				{
					this.monthSpecificList.SetItemChecked(i, false);
				}
				
				// 支持月份名称和数字
				string[] parts = exp.Split(',');
				foreach (var part in parts)
				{
					string month = part.Trim();
					
					// 尝试数字格式 (1-12)
					int numMonth;
					// A number in 1..12 checks item number minus one; anything else is tried as a
					// name, so both 3 and MAR check index 2, and unknown tokens are skipped.
					if (int.TryParse(month, out numMonth) && numMonth >= 1 && numMonth <= 12)
					{
						this.monthSpecificList.SetItemChecked(numMonth - 1, true);
					}
					else
					{
						// 尝试月份名称格式 (JAN, FEB, MAR, etc.)
						int monthIndex = ParseMonthName(month);
						if (monthIndex >= 0)
						{
							this.monthSpecificList.SetItemChecked(monthIndex, true);
						}
					}
				}
				return;
			}
			
			this.monthEveryRadio.Checked = true;
		}
		
		/// <summary>
		/// 转换月份名称为索引 (0-11)
		/// </summary>
		private int ParseMonthName(string monthText)
		{
			// Matching is case-insensitive through ToUpper and accepts short or full English
			// names; anything else returns -1, which ParseMonth treats as no match.
			string upper = monthText.ToUpper();
			
			return upper switch
			{
				"JAN" or "JANUARY" => 0,
				"FEB" or "FEBRUARY" => 1,
				"MAR" or "MARCH" => 2,
				"APR" or "APRIL" => 3,
				"MAY" => 4,
				"JUN" or "JUNE" => 5,
				"JUL" or "JULY" => 6,
				"AUG" or "AUGUST" => 7,
				"SEP" or "SEPTEMBER" => 8,
				"OCT" or "OCTOBER" => 9,
				"NOV" or "NOVEMBER" => 10,
				"DEC" or "DECEMBER" => 11,
				_ => -1
			};
		}
		
		// 秒设置事件处理方法
		private void InitializeSeconds()
		{
			// Every Second (*) 或 Interval 处理
			this.secondsEveryRadio.CheckedChanged += OnSecondAnyChecked;
			// The second group is wired the same way as minutes.
			this.secondsIntervalRadio.CheckedChanged += OnSecondIntervalChecked;
			
			// Increment 处理
			this.secondsIntervalStartNumeric.ValueChanged += OnSecondStartChanged;
			this.secondsIntervalNumeric.ValueChanged += OnSecondStepChanged;
			
			// Selected Seconds 处理
			this.secondsSpecificList.ItemCheck += OnSecondItemCheck;
			this.secondsSpecificRadio.CheckedChanged += OnSecondListChecked;
			
			// Range 处理
			this.secondsRangeStartNumeric.ValueChanged += OnSecondRangeStartChanged;
			this.secondsRangeEndNumeric.ValueChanged += OnSecondRangeEndChanged;
			this.secondsRangeRadio.CheckedChanged += OnSecondRangeChecked;
			
			// 初始化 60 秒复选框
			this.secondsSpecificList.Items.Clear();
			// Two-digit items 00 to 59 in order, so index equals second, as ParseSecond relies on.
			for (int s = 0; s < 60; s++)
			{
				this.secondsSpecificList.Items.Add(s.ToString("00"));
			}
		}
		
		/// <summary>
		/// 构建秒表达式
		/// </summary>
		private string BuildSecondExpression()
		{
			if (this.secondsEveryRadio.Checked)
			{
				return "*";
			}
			else if (this.secondsIntervalRadio.Checked)
			{
				int n = (int)this.secondsIntervalStartNumeric.Value;
				int x = (int)this.secondsIntervalNumeric.Value;
				
				// 格式: n/x (e.g., 20/3 = 20, 23, 26, 29, 32, 35, ...)
				if (n != 0)
					return $"{n}/{x}";
				else
					return $"*/{x}";  // n=0 或 * 都表示从 0 开始
			}
			else if (this.secondsSpecificRadio.Checked)
			{
				// Unlike minutes, each item is read with TryParse, so an item that is null or
				// non-numeric is skipped instead of throwing.
				var selectedSeconds = new List<int>();
				foreach (var second in this.secondsSpecificList.CheckedItems)
				{
					string? secondStr = second?.ToString();
					if (secondStr != null && int.TryParse(secondStr, out int num))
					{
						selectedSeconds.Add(num);
					}
				}
				// Sorted numerically; an empty selection gives 0.
				return selectedSeconds.Any() ? string.Join(",", selectedSeconds.OrderBy(x => x)) : "0";
			}
			else if (this.secondsRangeRadio.Checked)
			{
				return $"{this.secondsRangeStartNumeric.Value}-{this.secondsRangeEndNumeric.Value}";
			}
			else
			{
				return "0";  // 默认值
			}
		}
		
		/// <summary>
		/// 解析秒表达式
		/// </summary>
		private void ParseSecond()
		{
			// Cron5 格式不支持秒
			if (this.cronExpression.Format == CronExpressionFormat.Hangfire5)
				return;
			
			// The format check runs first, so for Hangfire5 the second controls keep their current
			// state even when Second holds text.
			if (string.IsNullOrWhiteSpace(this.cronExpression.Second))
				return;
			
			string exp = this.cronExpression.Second.Trim();
			
			// 阶段1: 检测 Every Second (*)
			if (exp == "*")
			{
				this.secondsEveryRadio.Checked = true;
				return;
			}
			
			// 阶段2: 检测 Increment/Incremental (n/x)
			if (exp.Contains("/"))
			{
				this.secondsIntervalRadio.Checked = true;
				string[] parts = exp.Split('/');
				this.secondsIntervalStartNumeric.Value = parts[0] == "*" ? 0 : int.Parse(parts[0]);
				this.secondsIntervalNumeric.Value = int.Parse(parts[1]);
				return;
			}
			
			// 阶段3: 检测 Range (n-n)
			if (exp.Contains("-") && !exp.Contains(","))
			{
				this.secondsRangeRadio.Checked = true;
				string[] parts = exp.Split('-');
				this.secondsRangeStartNumeric.Value = int.Parse(parts[0]);
				this.secondsRangeEndNumeric.Value = int.Parse(parts[1]);
				return;
			}
			
			// 阶段4: 检测 Selected Seconds (数字列表)
			if (exp.Contains(",") || int.TryParse(exp, out int secondStart))
			{
				this.secondsSpecificRadio.Checked = true;
				
				// 清空所有复选框
				for (int i = 0; i < this.secondsSpecificList.Items.Count; i++)
				{
					this.secondsSpecificList.SetItemChecked(i, false);
				}
				
				// 解析数字列表
				string[] parts = exp.Split(',');
				foreach (var part in parts)
				{
					int second;
					// Only 0..59 are checked, with the value used as the item index.
					if (int.TryParse(part.Trim(), out second) && second >= 0 && second < 60)
					{
						this.secondsSpecificList.SetItemChecked(second, true);
					}
				}
				return;
			}
			
			// Fallback for text matching no pattern.
			this.secondsEveryRadio.Checked = true;
		}
		
		// 年份设置事件处理方法
		private void InitializeYears()
		{
			// 初始化 Selected Years 复选框 (当前年份到 100 年后)
			int currentYear = DateTime.Now.Year;
			// The year is read once, so the list and all three numeric boxes share the same base
			// year.
			this.yearAnyRadio.CheckedChanged += OnYearAnyChecked;
			this.yearIntervalRadio.CheckedChanged += OnYearIntervalChecked;
			this.yearIntervalStartNumeric.ValueChanged += OnYearStartChanged;
			this.yearIntervalNumeric.ValueChanged += OnYearStepChanged;
			this.yearSpecificRadio.CheckedChanged += OnYearListChecked;
			this.yearSpecificList.ItemCheck += OnYearItemCheck;
			this.yearRangeRadio.CheckedChanged += OnYearRangeChecked;
			this.yearRangeStartNumeric.ValueChanged += OnYearRangeStartChanged;
			this.yearRangeEndNumeric.ValueChanged += OnYearRangeEndChanged;
			this.yearSpecificList.Items.Clear();
			// Adds currentYear through currentYear+100 inclusive, 101 items; index no longer
			// equals value, so ParseYear looks entries up by text.
			for (int year = currentYear; year <= currentYear + 100; year++)
			{
				this.yearSpecificList.Items.Add(year.ToString());
			}
			// Minimum and Maximum are set before Value because NumericUpDown throws
			// ArgumentOutOfRangeException for a Value outside its bounds. The handlers are already
			// attached, so these assignments can raise ValueChanged.
			this.yearIntervalStartNumeric.Minimum = currentYear;
			this.yearIntervalStartNumeric.Maximum = currentYear + 100;
			this.yearIntervalStartNumeric.Value = currentYear;
			this.yearRangeStartNumeric.Minimum = currentYear;
			this.yearRangeStartNumeric.Maximum = currentYear + 100;
			this.yearRangeStartNumeric.Value = currentYear;
			this.yearRangeEndNumeric.Minimum = currentYear;
			this.yearRangeEndNumeric.Maximum = currentYear + 100;
			// The end defaults to ten years past the base year, so the initial range spans base to
			// base+10.
			this.yearRangeEndNumeric.Value = currentYear + 10;
		}
		
		/// <summary>
		/// 构建年份表达式
		/// </summary>
		private string BuildYearExpression()
		{
			if (this.yearAnyRadio.Checked)
			{
				return "*";
			}
			else if (this.yearIntervalRadio.Checked)
			{
				int start = (int)this.yearIntervalStartNumeric.Value;
				// With step 1, a start at or before the current year is written as *; a later
				// start or a larger step gives start/step, e.g. start 2 years ahead with step 5
				// gives that year followed by /5.
				int increment = (int)this.yearIntervalNumeric.Value;
				
				// 间隔为 1 且起始年份不晚于今年时返回 * 通配符
				if (increment == 1 && start <= DateTime.Now.Year)
					return "*";
				else
					return $"{start}/{increment}";
			}
			else if (this.yearSpecificRadio.Checked)
			{
				// Items are read with TryParse and sorted; an empty selection gives *.
				var selectedYears = new List<int>();
				foreach (var year in this.yearSpecificList.CheckedItems)
				{
					string? yearStr = year?.ToString();
					if (yearStr != null && int.TryParse(yearStr, out int num))
					{
						selectedYears.Add(num);
					}
				}
				return selectedYears.Any() ? string.Join(",", selectedYears.OrderBy(x => x)) : "*";
			}
			else if (this.yearRangeRadio.Checked)
			{
				return $"{this.yearRangeStartNumeric.Value}-{this.yearRangeEndNumeric.Value}";
			}
			else
			{
				return "*";  // 默认值
			}
		}
		
		/// <summary>
		/// 解析年份表达式
		/// </summary>
		private void ParseYear()
		{
			// 非 Quartz7 格式不支持年份
			if (this.cronExpression.Format != CronExpressionFormat.Quartz7 || string.IsNullOrWhiteSpace(this.cronExpression.Year))
			{
				// Formats other than Quartz7, or an empty Year, reset the group to Any instead of
				// leaving it untouched, unlike the other Parse methods.
				this.yearAnyRadio.Checked = true;
				return;
			}
			
			string exp = this.cronExpression.Year.Trim();
			
			// 阶段1: 检测 Every Year (*)
			if (exp == "*")
			{
				this.yearAnyRadio.Checked = true;
				return;
			}
			
			// 阶段2: 检测 Increment (n/x)
			if (exp.Contains("/"))
			{
				this.yearIntervalRadio.Checked = true;
				string[] parts = exp.Split('/');
				
				int startYear;
				if (int.TryParse(parts[0], out startYear))
				{
					// Start is clamped into the box's Minimum..Maximum before assignment, so a
					// year outside the listed span moves to the nearest bound instead of throwing,
					// e.g. a year before the base becomes the base year.
					this.yearIntervalStartNumeric.Value = Math.Max(
						this.yearIntervalStartNumeric.Minimum, 
						Math.Min(this.yearIntervalStartNumeric.Maximum, startYear)
					);
				}
				
				int increment;
				// Non-numeric steps or steps outside 1..99 are ignored, keeping the previous step.
				if (int.TryParse(parts[1], out increment) && increment >= 1 && increment <= 99)
				{
					this.yearIntervalNumeric.Value = increment;
				}
				return;
			}
			
			// 阶段3: 检测 Range (n-n)
			if (exp.Contains("-") && !exp.Contains(","))
			{
				this.yearRangeRadio.Checked = true;
				string[] parts = exp.Split('-');
				
				int startYear;
				if (int.TryParse(parts[0], out startYear))
				{
					// Both range bounds are clamped the same way as the interval start, each on
					// its own.
					this.yearRangeStartNumeric.Value = Math.Max(
						this.yearRangeStartNumeric.Minimum,
						Math.Min(this.yearRangeStartNumeric.Maximum, startYear)
					);
				}
				
				int endYear;
				if (int.TryParse(parts[1], out endYear))
				{
					this.yearRangeEndNumeric.Value = Math.Max(
						this.yearRangeEndNumeric.Minimum,
						Math.Min(this.yearRangeEndNumeric.Maximum, endYear)
					);
				}
				return;
			}
			
			// 阶段4: 检测 Selected Years (数字列表)
			if (exp.Contains(",") || int.TryParse(exp, out int yearStart))
			{
				this.yearSpecificRadio.Checked = true;
				
				// Boxes are cleared before the list is applied.
				for (int i = 0; i < this.yearSpecificList.Items.Count; i++)
				{
					this.yearSpecificList.SetItemChecked(i, false);
				}
				
				string[] parts = exp.Split(',');
				foreach (var part in parts)
				{
					int year;
					if (int.TryParse(part.Trim(), out year))
					{
						string yearText = year.ToString();
						// Years are found by their text, so only years inside the 101-item list
						// get checked; any other year is skipped.
						int index = this.yearSpecificList.Items.IndexOf(yearText);
						if (index >= 0)
						{
							this.yearSpecificList.SetItemChecked(index, true);
						}
					}
				}
				return;
			}
			
			// Fallback for text matching no pattern.
			this.yearAnyRadio.Checked = true;
		}
		
		#region 事件处理方法
		/// <summary>
		/// Each day-tab handler only calls SyncExpressionFromControls, so reading the day controls
		/// happens there.
		/// </summary>
		private void OnDayEveryDayChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayIntervalDayOfWeekChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayIntervalDayOfWeekStepChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayIntervalDayOfWeekStartChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayIntervalDayOfMonthChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayIntervalDayOfMonthStepChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayIntervalDayOfMonthStartChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDaySpecificDayOfWeekChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		/// <summary>
		/// BeginInvoke posts the sync to the control's message queue, so it runs after the pending
		/// check change is applied and CheckedItems already shows the new state; it requires the
		/// control's window handle to exist.
		/// </summary>
		private void OnDayOfWeekItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck 在值改变之前触发，需要延迟调用
			this.BeginInvoke(new Action(SyncExpressionFromControls));
		}

		private void OnDaySpecificDayOfMonthChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayOfMonthItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck 在值改变之前触发，需要延迟调用
			this.BeginInvoke(new Action(SyncExpressionFromControls));
		}

		private void OnDayLastDayChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayLastWeekdayChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayLastDayOfWeekChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayLastDayOfWeekDayChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayBeforeEndMonthChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayBeforeEndMonthValueChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayNearestWeekdayChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayNearestWeekdayValueChanged(object sender, EventArgs e)
		{
			// The ordinal caption is refreshed before syncing so it matches the value the sync
			// reads.
			this.dayNearestWeekdayOrdinalLabel.Text = GetOrdinalSuffix((int)this.dayNearestWeekdayNumeric.Value);
			SyncExpressionFromControls();
		}

		private void OnDayNthDayOfMonthChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayNthOccurrenceChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnDayNthDayChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		// Hour 设置事件处理
		private void OnHourAnyChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnHourIntervalChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnHourStepChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnHourStartChanged(object sender, EventArgs e)
		{
			// The 12-hour caption is refreshed before the sync so the label matches the start
			// value being written.
			UpdateHourLabel();
			SyncExpressionFromControls();
		}

		private void OnHourListChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnHourItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck 在值改变之前触发，需要延迟调用
			this.BeginInvoke(new Action(SyncExpressionFromControls));
		}

		private void OnHourRangeChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnHourRangeStartChanged(object sender, EventArgs e)
		{
			// A change to either bound refreshes both range captions.
			UpdateRangeLabels();
			SyncExpressionFromControls();
		}

		private void OnHourRangeEndChanged(object sender, EventArgs e)
		{
			UpdateRangeLabels();
			SyncExpressionFromControls();
		}

		// Minute 设置事件处理
		private void OnMinuteAnyChecked(object sender, EventArgs e)
		{
			// Minute handlers have no captions to update, so each only re-syncs.
			SyncExpressionFromControls();
		}

		private void OnMinuteIntervalChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMinuteStepChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMinuteStartChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMinuteListChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMinuteItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck 在值改变之前触发，需要延迟调用
			this.BeginInvoke(new Action(SyncExpressionFromControls));
		}

		private void OnMinuteRangeChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMinuteRangeStartChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMinuteRangeEndChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		// Month 设置事件处理
		private void OnMonthAnyChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMonthIntervalChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMonthStepChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		/// <summary>
		/// Raised by the start combo's SelectedIndexChanged, including when InitializeMonths sets
		/// its default index.
		/// </summary>
		private void OnMonthStartChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMonthListChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMonthItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck 在值改变之前触发，需要延迟调用
			this.BeginInvoke(new Action(SyncExpressionFromControls));
		}

		private void OnMonthRangeChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMonthRangeStartChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnMonthRangeEndChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		// Second 设置事件处理
		private void OnSecondAnyChecked(object sender, EventArgs e)
		{
			// Second handlers only re-sync; item checks are deferred through BeginInvoke like the
			// other lists.
			SyncExpressionFromControls();
		}

		private void OnSecondIntervalChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnSecondStepChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnSecondStartChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnSecondListChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnSecondItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck 在值改变之前触发，需要延迟调用
			this.BeginInvoke(new Action(SyncExpressionFromControls));
		}

		private void OnSecondRangeChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnSecondRangeStartChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnSecondRangeEndChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		// Year 设置事件处理
		private void OnYearAnyChecked(object sender, EventArgs e)
		{
			// Year handlers follow the same pattern and only re-sync.
			SyncExpressionFromControls();
		}

		private void OnYearIntervalChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnYearStepChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnYearStartChanged(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}

		private void OnYearListChecked(object sender, EventArgs e)
		{
			SyncExpressionFromControls();
		}
		#endregion
	}
}
