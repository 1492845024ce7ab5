using System;
using LitJson;
using SLua;
using UnityEngine;
using Utils;

namespace Platform
{
    [CustomLuaClass]
    public class PushNotification
    {
        private static bool IsCurDateOverBeginDate(string[] beginDates)
        {
            double nowDate = TimeUtils.GetLocalTime();
            double beginDate = TimeUtils.DateTime2Ms(int.Parse(beginDates[0]), int.Parse(beginDates[1]), int.Parse(beginDates[2]), int.Parse(beginDates[3]), int.Parse(beginDates[4]), int.Parse(beginDates[5]));
            return (nowDate - beginDate) > 0;
        }

        private static bool IsPushDayTimeOverBeginDayTime(string[] pushDates, string[] beginDates)
        {
            double pushTime = TimeUtils.DateTime2Ms(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, int.Parse(pushDates[3]), int.Parse(pushDates[4]), int.Parse(pushDates[5]));
            double beginTime = TimeUtils.DateTime2Ms(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, int.Parse(beginDates[3]), int.Parse(beginDates[4]), int.Parse(beginDates[5]));
            return (pushTime - beginTime) > 0;
        }

        private static DateTime GetNewBeginDateByAddDay(string[] beginDates, int addDay)
        {
            DateTime beginDate = new DateTime(int.Parse(beginDates[0]), int.Parse(beginDates[1]), int.Parse(beginDates[2]), int.Parse(beginDates[3]), int.Parse(beginDates[4]), int.Parse(beginDates[5]));
            return beginDate.AddDays(addDay);
        }

        private static void NotificationMessage(string news, string pushDate, string beginDate, string endDate, int RepeatType, string timeZone)
        {
            string[] pushDates = pushDate.Split('-');
            string[] beginDates = beginDate.Split('-');
            string[] endDates = endDate.Split('-');
            int beginYear = int.Parse(beginDates[0]);
            int beginMonth = int.Parse(beginDates[1]);
            int beginDay = int.Parse(beginDates[2]);
            int beginHour = int.Parse(beginDates[3]);
            int beginMinute = int.Parse(beginDates[4]);
            int beginSecond = int.Parse(beginDates[5]);
            int pushYear = int.Parse(pushDates[0]);
            int pushMonth = int.Parse(pushDates[1]);
            int pushDay = int.Parse(pushDates[2]);
            int pushHour = int.Parse(pushDates[3]);
            int pushMinute = int.Parse(pushDates[4]);
            int pushSecond = int.Parse(pushDates[5]);
            bool overBeginDate = IsCurDateOverBeginDate(beginDates);
            bool pushTimeAfterBeginTime = IsPushDayTimeOverBeginDayTime(pushDates, beginDates);
            DateTime newBeginDate = GetNewBeginDateByAddDay(beginDates, 1);
            int year = overBeginDate ? DateTime.Now.Year : (pushTimeAfterBeginTime ? beginYear : newBeginDate.Year);
            int month = overBeginDate ? DateTime.Now.Month : (pushTimeAfterBeginTime ? beginMonth : newBeginDate.Month);
            int day = overBeginDate ? DateTime.Now.Day : (pushTimeAfterBeginTime ? beginDay : newBeginDate.Day);
            int hour = pushHour;
            int minute = pushMinute;
            int second = pushSecond;
            if (0 == RepeatType)
            {
                year = pushYear != 0 ? pushYear : year;
                month = pushMonth != 0 ? pushMonth : month;
                day = pushDay != 0 ? pushDay : day;
                DateTime date = new DateTime(year, month, day, hour, minute, second);
                if (date > DateTime.Now)
                {
                    NotificationMessage(news, date, 0, timeZone);
                }
            }
            else if (1 == RepeatType)
            {
                DateTime date = new DateTime(year, month, day, hour, minute, second);
                if (date > DateTime.Now)
                {
                    NotificationMessage(news, date, 1, timeZone);
                }
                else
                {
                    NotificationMessage(news, date.AddDays(1), 1, timeZone);
                } 
            }
            else if (2 == RepeatType)
            {
                DateTime date = new DateTime(year, month, day, hour, minute, second);
                int pushDayOfWeek = pushDay;
                if (pushDayOfWeek == 7)
                {
                    pushDayOfWeek = 0;
                }
                int week = System.Convert.ToInt16(date.DayOfWeek);
                int cweek = pushDayOfWeek - week;
                if (0 == cweek)
                {
                    if (date > DateTime.Now)
                    {
                        NotificationMessage(news, date, 2, timeZone);   
                    }
                    else
                    {
                        NotificationMessage(news, date.AddDays(7), 2, timeZone);
                    }
                }
                else if (cweek < 0)
                {
                    NotificationMessage(news, date.AddDays(7 - Mathf.Abs(cweek)), 2, timeZone);
                }
                else if (cweek > 0)
                {
                    NotificationMessage(news, date.AddDays(cweek), 2, timeZone);
                }
            }
        }

        private static void NotificationMessage(string news, DateTime newDate, int RepeatType, string timeZone)
        {
            if (newDate > DateTime.Now)
            {
            }
        }

        private static void AndroidNotificationMessage(string news, string pushDate, string beginDate, string endDate, int repeatType)
        {
            JsonData json = new JsonData();
            json["news"] = news;
            json["pushDate"] = pushDate;
            json["beginDate"] = beginDate;
            json["endDate"] = endDate;
            json["repeatType"] = repeatType;
            AndroidHelper.doSdk("notification", json.ToJson());
        }
        //LuaCall
        public static void NotifyMessage(string news, string pushDate, string beginDate, string endDate, int repeatType, string timeZone = "")
        {
            #if UNITY_ANDROID && !UNITY_EDITOR
              AndroidNotificationMessage(news, pushDate, beginDate, endDate, repeatType);
            #endif
        }
        //LuaCall
        public static void CleanNotification()
        {
            #if UNITY_ANDROID && !UNITY_EDITOR
              AndroidHelper.doSdk("cleanNotification", String.Empty);
            #endif
        }
    }
}
