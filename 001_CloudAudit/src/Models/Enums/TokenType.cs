using System;

namespace Cloud.Audit.Models.Enums
{
    /// <summary>
    /// Type of a stored token
    /// </summary>
    public enum TokenType
    {
        /// <summary>
        /// Default when no token type was set.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Current token
        /// </summary>
        AccessToken = 1,

        /// <summary>
        /// Current refreshToken
        /// </summary>
        RefreshToken = 2,

        /// <summary>
        /// Current cursor activity
        /// </summary>
        CursorActivity = 3,

        /// <summary>
        ///  Current cursor userInfo
        /// </summary>
        CursorUserInfo = 4,

        /// <summary>
        /// Current web-hook file token
        /// </summary>
        FileWebhookId = 5,

        /// <summary>
        /// Current web-hook admin token
        /// </summary>
        AdminWebhookId = 6,

        /// <summary>
        /// Current resource id for file activity
        /// </summary>
        FileResourceId = 7,

        /// <summary>
        /// Current resource id for admin activity
        /// </summary>
        AdminResourceId = 8
    }
}
