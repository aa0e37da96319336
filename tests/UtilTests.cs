/*
 * Checks Util's date helpers: conversion between screen d/M/yyyy dates with Buddhist-era years,
 * e-Claim date and time parts, and the stored yyyyMMddHHmmss text, plus the flags raised for bad
 * or out-of-range dates.
 */
using System;
using Xunit;

namespace OPRefer.Tests
{
    public class UtilTests
    {
        [Fact]
        public void DatesConvertBetweenScreenEclaimAndStoredForms()
        {
            // 2552 - 543 = 2009, so 15/6/2552 with 093000 becomes 20090615093000.
            Assert.Equal("20090615093000", Util.formatDBDateTime("15/6/2552", "093000"));
            // Without a time the stored form ends in 000000; year 2520 gives 1977.
            Assert.Equal("19770102000000", Util.formatDBDateTime("2/1/2520"));
            // A year that is already Gregorian, such as 2024, is kept as it is.
            Assert.Equal("20240131235959", Util.formatDBDateTime("31/01/2024 23:59:59"));
            Assert.Equal("20240131", Util.formatDBDate("31/01/2024"));
            Assert.Equal("31/01/2024", Util.formatDate("20240131235959"));
            Assert.Equal("31/01/2024 23:59", Util.formatShortDateTime("20240131235959"));
            Assert.Equal("", Util.formatDate(""));
            Assert.Equal(14, Util.Timestamp().Length);
            Assert.Equal(2567, Util.toBuddistYear(2024));
            Assert.Equal(2024, Util.toGregorianYear(2567));
            Assert.Equal(2024, Util.toGregorianYear(2024));
        }

        [Fact]
        public void BadDateAndOutOfPeriodDateAreFlagged()
        {
            // true flags a bad value: 31 February, an empty string and a yyyy-MM-dd form all count
            // as bad.
            Assert.True(Util.checkFormatDateTime("31/2/2552"));
            Assert.True(Util.checkFormatDateTime(""));
            Assert.True(Util.checkFormatDateTime("2552-06-15"));
            Assert.False(Util.checkFormatDateTime("15/6/2552 0:00:00"));

            DateTime today = DateTime.Today;
            string todayBE = today.Day + "/" + today.Month + "/" + (today.Year + 543);
            // Today is accepted, while both a date years back and tomorrow are flagged.
            Assert.False(Util.isBeforeNow(todayBE));
            Assert.True(Util.isBeforeNow("15/6/2552"));
            DateTime next = today.AddDays(1);
            Assert.True(Util.isBeforeNow(next.Day + "/" + next.Month + "/" + (next.Year + 543)));
        }
    }
}
