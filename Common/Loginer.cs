/*
 * Holds the signed-in user's identity, limits and permissions, with one shared static CurrentUser
 * that code across the program reads.
 */
using System;

namespace Common
{
    /// <summary>
    /// 当前登录用户. Every bll and dal is built from CurrentUser.
    /// </summary>
    [Serializable]
    public class Loginer
    {
        /// <summary>
        /// This is null until it is set, which is why the attachment code checks it before reading
        /// UserID.
        /// </summary>
        public static Loginer CurrentUser { get; set; }

        public string UserID { get; set; }
        public string UserName { get; set; }
        public string PersonID { get; set; }
        public string FlagAdmin { get; set; }
        public string Email { get; set; }
        public DateTime LoginTime { get; set; }
        /// <summary>最低折扣</summary>
        public decimal Discount { get; set; }
        /// <summary>大于0可看成本价</summary>
        public int HasCostPriceAuthority { get; set; }
        /// <summary>可操作的仓库, 逗号分隔</summary>
        public string Warehouses { get; set; }

        public bool IsAdmin()
        {
            // Only an exact upper-case Y marks an administrator; y or Yes do not.
            return FlagAdmin == "Y";
        }
    }
}
