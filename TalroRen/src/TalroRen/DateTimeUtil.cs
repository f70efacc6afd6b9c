/*
 * Week-of-year, hour and day arithmetic on DateTime values, with every week number coming from
 * Calendar.GetWeekOfYear under a culture's week rule and first day of week. GetDiffWeek is built
 * on GetWeekOfYear, adding whole-year week counts for the years it spans. GetFirstDateOfWeek and
 * GetWeekOfYear read the current thread's UI culture, while GetMaximumCalendarWeek reads
 * DateTimeFormatInfo.CurrentInfo, so their week numbers can differ when the two cultures differ.
 */
using System;
using System.Globalization;
using System.Threading;

namespace TalroRen
{
    public static class DateTimeUtil
    {
        /// <summary>
        /// 获取某年中某周的第一天
        /// </summary>
        /// <param name="i32Year">某年</param>
        /// <param name="i32WeekNum">周数</param>
        /// <returns></returns>
        public static DateTime GetFirstDateOfWeek(Int32 i32Year, Int32 i32WeekNum)
        {
            Int32 i32WeekOfYear = 0;
            CultureInfo MyCI = Thread.CurrentThread.CurrentUICulture;
            Calendar MyCal = MyCI.Calendar;
            // The year is read in the UI culture's calendar, so it is not always a Gregorian year.
            DateTime d = new DateTime(i32Year, 1, 1, MyCal);
            //从1月1日开始计算，至 第i32WeekNum周结束。
            while (i32WeekOfYear != i32WeekNum) 
            {
                i32WeekOfYear = MyCal.GetWeekOfYear(d, MyCI.DateTimeFormat.CalendarWeekRule, MyCI.DateTimeFormat.FirstDayOfWeek);
                if (i32WeekOfYear != i32WeekNum)
                {
                    // Advancing only on a mismatch leaves d on the matching day when the loop
                    // exits.
                    d = d.AddDays(1);
                }
            }
            return d;
        }
        /// <summary>
        /// 获取某天是当年中的第几周
        /// </summary>
        /// <param name="dtDate"></param>
        /// <returns></returns>
        public static Int32 GetWeekOfYear(DateTime dtDate)
        {
            CultureInfo MyCI = Thread.CurrentThread.CurrentUICulture;
            Calendar MyCal = MyCI.Calendar;
            return MyCal.GetWeekOfYear(dtDate, Thread.CurrentThread.CurrentUICulture.DateTimeFormat.CalendarWeekRule,
                                             Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FirstDayOfWeek);
        }

        /// <summary>
        /// 获取某年份最大的周数
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public static int GetMaximumCalendarWeek(int year)
        {
            // December 31 is taken to carry the year's highest week number.
            DateTime d = new DateTime(year, 12, 31);
            DateTimeFormatInfo dfi = DateTimeFormatInfo.CurrentInfo;
            return dfi.Calendar.GetWeekOfYear(d, dfi.CalendarWeekRule, dfi.FirstDayOfWeek);
        }

        /// <summary>
        /// 获取两个日期直接的周数差值
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static int GetDiffWeek(DateTime start,DateTime end)
        {
            int ret=0;
            // This default value is replaced straight away by end.
            DateTime LastDate = new DateTime();
            DateTime CurrentDate = start;
            LastDate = end;
            // Both same-year dates and a start in a later year fall through to plain subtraction,
            // which is negative when end's week number is lower.
            if (start.Year < end.Year) //先判断两个日期相差几个年份
            {
                //如果两个日期直接相差一个或一个以上的年份，则应分别计算
                //每个日期在自身年份内的周数，之后再加上两个日期之间的年份数*52（可能是53）的结果
                DateTime startLastDay = new DateTime(start.Year, 12, 31, 23, 59, 59);//日期为当前年份的最后一天
                int vStartWeek = GetWeekOfYear(start);//获取开始日期在当前年份中的周数
                int vStartLastDayWeek = GetWeekOfYear(startLastDay);//获取开始日期的当前年份中的最后一天在当前年份中应该的周数，可能是52也可能是53
                DateTime EndFirstDay = startLastDay.AddYears(1);//获取开始日期的下一年份，用于计算两个日期间隔年份的周数
                // From here on CurrentDate walks forward year by year, starting on January 1 of
                // the year after start.
                CurrentDate = new DateTime(EndFirstDay.Year, 1, 1, 0, 0, 0);//将日期设为下一年的第一天，
                //如开始日期是2013-4-4，则从2014年第一天的周数开始计算

                //开始日期与当前年份中最后一天的周数差，得到的就是 从开始日期 按7天 直接增加，一直增加到开始日期的年份中最后一天时的周数
                //然后从两个日期直接的跨度年份循环，加上这些年份中的周数，（可能是52也可能是53）直到 两个日期间相差的年份数结束为止
                ret = ret + vStartLastDayWeek - vStartWeek; //开始日期与当前年份中最后一天的周数差

                // Example: start in week 50 of a year whose December 31 is week 53 gives 3. A
                // middle year whose December 31 is week 53 adds 53. An end in week 10 of its year,
                // whose January 1 is week 1, adds 9, for 65 in total.
                do
                {
                    if (CurrentDate.Year < end.Year) //判断当前日期和结束日期的年份差，如果当前年份小于结束年份，则加上当前年份的整年周数
                    {
                        LastDate = CurrentDate.AddYears(1); //获动当前年份中的最后一天
                        LastDate = LastDate.AddSeconds(-1); //此方法获得的实际上是下一年中第一天的前1秒，所以这里格式化数据成2011-12-31 23:59:59之类的格式
                        vStartWeek = GetWeekOfYear(LastDate); //获取此天在当前年份中的周数，可能是52也可能是53
                        // Any week number below 53 counts as a 52-week year.
                        if (vStartWeek < 53) //为了提高效率，判断如果当前年中最后一天的周数不是53，不再计算，直接为52
                        {
                            ret = ret + 52;
                        }
                        else
                        {
                            ret = ret + 53;
                        }
                        //把日期设为下一年的第一天
                        CurrentDate = CurrentDate.AddYears(1);
                        //此时判断一下这个日期和当前日期是否是一个年份，如果相等，
                        //说明这一年已经是最后一年了，应该再细计算
                        //如从2010-2013年，就应判断2013年是否和当前年份相同，不相同则可能继续前面计算过程
                        if (CurrentDate.Year == end.Year)
                        {
                            // This branch runs in the last pass, when stepping forward has reached
                            // end's year. It adds end's week minus the week of January 1 and then
                            // the loop condition ends the loop.
                            CurrentDate = new DateTime(end.Year, 1, 1, 0, 0, 0);
                            LastDate = end;
                            vStartWeek = GetWeekOfYear(CurrentDate);
                            vStartLastDayWeek = GetWeekOfYear(LastDate);
                            ret = ret + vStartLastDayWeek - vStartWeek;
                        }
                    }
                    else //判断结束日期的年份和当前日期的年份相同，则只需用两个日期的周数相减，就可以得到直接的跨度周数
                    {
                        // This branch is reached only when end is in the year right after start,
                        // on the first pass.
                        CurrentDate = new DateTime(end.Year, 1, 1, 0, 0, 0);
                        LastDate = end;
                        vStartWeek = GetWeekOfYear(CurrentDate);
                        vStartLastDayWeek = GetWeekOfYear(LastDate);
                        ret = ret + vStartLastDayWeek - vStartWeek;
                    }
                } while (CurrentDate.Year < end.Year);
            }
            else //如果两个日期在同一年份，则直接把两个日期的周数相减就可以获得间隔周数
            {
                ret = GetWeekOfYear(end) - GetWeekOfYear(start);
            }
            return ret;
        }

        /// <summary>
        /// 获取间隔小时数目
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static int GetDiffHours(DateTime start, DateTime end)
        {
            // Minutes and seconds are dropped first, so 10:59 to 11:01 counts as 1 hour and the
            // difference is always a whole number of hours.
            DateTime dtStart = new DateTime(start.Year, start.Month, start.Day, start.Hour, 0, 0);
            DateTime dtEnd = new DateTime(end.Year, end.Month, end.Day, end.Hour, 0, 0);
            int hours = (int)(dtEnd - dtStart).TotalHours;

            return hours;
        }

        /// <summary>
        /// 计算两个时间差多少天
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static int GetDiffDays(DateTime start, DateTime end)
        {
            // The cast cuts off part days before adding 1, so the count is inclusive: the 1st to
            // the 3rd at midnight gives 3, the same instant gives 1, and 12:00 to 06:00 the next
            // day gives 1.
            int iDays = (int)(end - start).TotalDays + 1;

            return iDays;
        }
    }
}
