/*
 * Checks a login through dalUser and, when a user row comes back, copies its fields into a new
 * Loginer that becomes the shared current user, then loads that user's authorities. Exit reports
 * the current user's exit to the data layer.
 */
using System;
using System.Data;
using Core.Interfaces;
using Core;
using Common;
using Core.DAL_Base;
using Business;
using Models;

namespace Business.Security
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class LoginSystemAuth : ILoginAuthorization
    {
        #region Login
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="loginUser">登录用户名</param>
        /// <returns>true，成功</returns>
        public bool Login(LoginUser loginUser)
        {
            // Built with null rather than Loginer.CurrentUser. A null row means the login was
            // rejected.
            DataRow dr = (new dalUser(null)).Login(loginUser);
            if (dr == null)
                return false;
            else
            {
                Loginer user = new Loginer();
                user.UserID = ConvertEx.ToString(dr[TUser.UserID]);
                user.UserName = ConvertEx.ToString(dr[TUser.UserName]);
                user.PersonID = ConvertEx.ToString(dr[TUser.PersonID]);
                user.FlagAdmin = ConvertEx.ToString(dr[TUser.FlagAdmin]);
                user.Email = ConvertEx.ToString(dr[TUser.Email]);
                // The login time is taken from this machine's local clock.
                user.LoginTime = System.DateTime.Now;
                user.Discount = ConvertEx.ToDecimal(dr[TUser.Discount]);
                user.HasCostPriceAuthority = ConvertEx.ToInt(dr[TUser.HasCostPriceAuthority]);
                user.Warehouses = ConvertEx.ToString(dr[TUser.Warehouses]);
                // The current user is set before the authorities are loaded, and later data-access
                // objects built from Loginer.CurrentUser see this user.
                Loginer.CurrentUser = user;

                SystemAuthentication.UserAuthorities = dalUser.GetUserAuthorities(user);

                return true;
            }
        }

        #endregion

        public void Exit()
        {
            // Any exception, including one from a null CurrentUser, is discarded, so Exit always
            // returns normally.
            try
            {
                (new dalUser(Loginer.CurrentUser)).Exit(Loginer.CurrentUser.UserID);
            }
            catch { }
        }
    }
}
