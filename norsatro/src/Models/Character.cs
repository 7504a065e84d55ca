/*
 * Holds chart results: Char_GetInvDayTMoneyTJ_Re pairs a month string with day-and-amount points,
 * and Char_GetInvTMoneyTJ_Re gives one amount per InvName.
 */
using System;
using System.Collections.Generic;

namespace norsatro.Models
{
    //首页销售走势
    public class Char_GetInvDayTMoneyTJ_Re
    {
        public String Month { get; set; }
        public List<InvDayTMoney> TMoneys { get; set; }
    }
    public class InvDayTMoney
    {
        public int Day { get; set; }
        public decimal TMoney { get; set; }
    }

    //首页门店占比
    public class Char_GetInvTMoneyTJ_Re
    {
        public String InvName { get; set; }
        public decimal TMoney { get; set; }
    }
}
