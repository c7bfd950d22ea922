// Stand-in for tyme4net (Chinese calendar): the solar day, its lunar day (from the framework's
// ChineseLunisolarCalendar month tables), its sixty-cycle day/month/year (solar terms by the
// century constants of the term-date formula, the year turning at 立春), zodiac, constellation and weekday.
using System;
using System.Globalization;

namespace tyme.solar
{
    /// <summary>A day of the Gregorian calendar.</summary>
    public class SolarDay
    {
        public SolarDay(int year, int month, int day)
        {
            Date = new DateTime(year, month, day);
        }

        public static SolarDay FromYmd(int year, int month, int day) => new SolarDay(year, month, day);

        public DateTime Date { get; }
        public int Year => Date.Year;
        public int Month => Date.Month;
        public int Day => Date.Day;

        public lunar.LunarDay GetLunarDay() => lunar.LunarDay.FromSolar(Date);

        public sixtycycle.SixtyCycleDay GetSixtyCycleDay() => new sixtycycle.SixtyCycleDay(Date);

        public culture.Week Week => new culture.Week((int)Date.DayOfWeek);

        public culture.Constellation Constellation => culture.Constellation.FromMonthDay(Date.Month, Date.Day);

        public override string ToString() => Date.Year + "年" + Date.Month + "月" + Date.Day + "日";
    }

    /// <summary>
    /// The twelve 节 that open the sixty-cycle months (小寒 opens 丑月 in January, 立春 opens 寅月 in February …),
    /// dated by day = floor(Y·0.2422 + C) − leap days, Y the year within its century, C the century's constant.
    /// </summary>
    public static class SolarTerms
    {
        static readonly double[] C20 = { 6.11, 4.6295, 6.3826, 5.59, 6.318, 6.5, 7.928, 8.35, 8.44, 9.098, 8.218, 7.9 };
        static readonly double[] C21 = { 5.4055, 3.87, 5.63, 4.81, 5.52, 5.678, 7.108, 7.5, 7.646, 8.318, 7.438, 7.18 };

        /// <summary>The day of month on which the 节 of that month falls (month 1 = 小寒, 2 = 立春 …).</summary>
        public static int JieDay(int year, int month)
        {
            var c = year >= 2000 ? C21 : C20;
            int y = year >= 2000 ? year - 2000 : year - 1900;
            int leapYears = (int)Math.Floor((month <= 2 ? y - 1 : y) / 4.0);
            return (int)Math.Floor(y * 0.2422 + c[month - 1]) - leapYears;
        }

        public static DateTime JieDate(int year, int month) => new DateTime(year, month, JieDay(year, month));
    }
}

namespace tyme.lunar
{
    /// <summary>A day of the Chinese lunar calendar.</summary>
    public class LunarDay
    {
        static readonly ChineseLunisolarCalendar Calendar = new ChineseLunisolarCalendar();
        static readonly string[] MonthNames = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "十一", "十二" };
        static readonly string[] DayNames =
        {
            "初一", "初二", "初三", "初四", "初五", "初六", "初七", "初八", "初九", "初十",
            "十一", "十二", "十三", "十四", "十五", "十六", "十七", "十八", "十九", "二十",
            "廿一", "廿二", "廿三", "廿四", "廿五", "廿六", "廿七", "廿八", "廿九", "三十"
        };

        LunarDay(DateTime solar, int year, int month, bool leap, int day)
        {
            Solar = solar;
            Year = year;
            Month = month;
            IsLeapMonth = leap;
            Day = day;
        }

        public static LunarDay FromSolar(DateTime date)
        {
            date = date.Date;
            int year = Calendar.GetYear(date);
            int index = Calendar.GetMonth(date);
            int leapIndex = Calendar.GetLeapMonth(year);
            // The calendar numbers the months of a leap year 1..13: the leap month takes the index after the month
            // it repeats, and every later month moves up by one.
            bool leap = leapIndex > 0 && index == leapIndex;
            int month = leapIndex > 0 && index >= leapIndex ? index - 1 : index;
            return new LunarDay(date, year, month, leap, Calendar.GetDayOfMonth(date));
        }

        public DateTime Solar { get; }
        public int Year { get; }
        /// <summary>1..12; a leap month has the number of the month it repeats.</summary>
        public int Month { get; }
        public bool IsLeapMonth { get; }
        public int Day { get; }

        /// <summary>The sixty-cycle name of the lunar year (it turns at the lunar new year).</summary>
        public string YearName => sixtycycle.SixtyCycle.FromIndex(Year - 4).GetName();
        public string MonthName => (IsLeapMonth ? "闰" : "") + MonthNames[Month - 1] + "月";
        public string GetName() => DayNames[Day - 1];

        public sixtycycle.SixtyCycleDay GetSixtyCycleDay() => new sixtycycle.SixtyCycleDay(Solar);

        /// <summary>e.g. 农历乙巳年十月廿六.</summary>
        public override string ToString() => "农历" + YearName + "年" + MonthName + GetName();
    }
}

namespace tyme.sixtycycle
{
    public class HeavenStem
    {
        static readonly string[] Names = { "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸" };
        public HeavenStem(int index) { Index = ((index % 10) + 10) % 10; }
        public int Index { get; }
        public string GetName() => Names[Index];
        public override string ToString() => GetName();
    }

    public class EarthBranch
    {
        static readonly string[] Names = { "子", "丑", "寅", "卯", "辰", "巳", "午", "未", "申", "酉", "戌", "亥" };
        public EarthBranch(int index) { Index = ((index % 12) + 12) % 12; }
        public int Index { get; }
        public string GetName() => Names[Index];
        public culture.Zodiac GetZodiac() => new culture.Zodiac(Index);
        public override string ToString() => GetName();
    }

    /// <summary>One of the sixty stem-branch pairs (0 = 甲子 … 59 = 癸亥).</summary>
    public class SixtyCycle
    {
        SixtyCycle(int index) { Index = ((index % 60) + 60) % 60; }
        public static SixtyCycle FromIndex(int index) => new SixtyCycle(index);
        public int Index { get; }
        public HeavenStem HeavenStem => new HeavenStem(Index);
        public EarthBranch EarthBranch => new EarthBranch(Index);
        public string GetName() => HeavenStem.GetName() + EarthBranch.GetName();
        public override string ToString() => GetName();
    }

    /// <summary>The sixty-cycle year, which turns at 立春 (not at the lunar new year).</summary>
    public class SixtyCycleYear
    {
        public SixtyCycleYear(int year) { Year = year; }
        public int Year { get; }
        public SixtyCycle SixtyCycle => SixtyCycle.FromIndex(Year - 4);
        public override string ToString() => SixtyCycle + "年";
    }

    /// <summary>The sixty-cycle month: 寅月 opens at 立春, each next month at the next 节; 丑月 (from 小寒) closes the year.</summary>
    public class SixtyCycleMonth
    {
        public SixtyCycleMonth(DateTime date)
        {
            date = date.Date;
            // months since 寅月 of the same Gregorian year (negative before 立春)
            int k = date.Month - 2;
            if (date < solar.SolarTerms.JieDate(date.Year, date.Month)) k--;
            int year = date.Year;
            if (k < 0) { k += 12; year--; }
            SixtyCycleYear = new SixtyCycleYear(year);
            // 寅月 of a 甲 or 己 year is 丙寅, and so on by the year's stem
            SixtyCycle = SixtyCycle.FromIndex(SixtyCycleYear.SixtyCycle.HeavenStem.Index * 12 + 2 + k);
        }

        public SixtyCycleYear SixtyCycleYear { get; }
        public SixtyCycle SixtyCycle { get; }
        public override string ToString() => SixtyCycle + "月";
    }

    public class SixtyCycleDay
    {
        static readonly DateTime JiaXu = new DateTime(1900, 1, 1); // 甲戌日, index 10

        public SixtyCycleDay(DateTime date)
        {
            Date = date.Date;
        }

        public DateTime Date { get; }
        public SixtyCycleMonth SixtyCycleMonth => new SixtyCycleMonth(Date);
        public SixtyCycle SixtyCycle => SixtyCycle.FromIndex(10 + (int)(Date - JiaXu).TotalDays);
        public override string ToString() => SixtyCycle + "日";
    }
}

namespace tyme.culture
{
    public class Zodiac
    {
        static readonly string[] Names = { "鼠", "牛", "虎", "兔", "龙", "蛇", "马", "羊", "猴", "鸡", "狗", "猪" };
        public Zodiac(int index) { Index = ((index % 12) + 12) % 12; }
        public int Index { get; }
        public string GetName() => Names[Index];
        public override string ToString() => GetName();
    }

    public class Constellation
    {
        static readonly string[] Names = { "白羊", "金牛", "双子", "巨蟹", "狮子", "处女", "天秤", "天蝎", "射手", "摩羯", "水瓶", "双鱼" };
        // month*100+day on which each sign begins, 白羊 first
        static readonly int[] Starts = { 321, 420, 521, 622, 723, 823, 923, 1024, 1123, 1222, 120, 219 };

        public Constellation(int index) { Index = index; }
        public int Index { get; }

        public static Constellation FromMonthDay(int month, int day)
        {
            int md = month * 100 + day;
            // 摩羯 spans the new year: from 12-22 up to 01-19
            int found = 9, best = -1;
            for (int i = 0; i < Starts.Length; i++)
                if (md >= Starts[i] && Starts[i] > best) { best = Starts[i]; found = i; }
            return new Constellation(found);
        }

        public string GetName() => Names[Index];
        public override string ToString() => GetName();
    }

    public class Week
    {
        static readonly string[] Names = { "日", "一", "二", "三", "四", "五", "六" };
        public Week(int index) { Index = index; }
        /// <summary>0 = Sunday.</summary>
        public int Index { get; }
        public string GetName() => Names[Index];
        public override string ToString() => GetName();
    }
}
