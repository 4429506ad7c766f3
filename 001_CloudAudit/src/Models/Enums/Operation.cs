namespace Cloud.Audit.Models.Enums
{
    /// <summary>
    /// Audited operations across all providers. The numbers are likely stored or exchanged as
    /// integers, so existing values must never be renumbered or reused; new members go at the end
    /// with the next free number, which is 325 after FolderUploaded. Unsupported is 0 so an
    /// unmapped or default value reads as unsupported. Some member names differ slightly from their
    /// summaries or carry misspellings, such as DisableSharedFileDownlaods and
    /// RandomwareRecoveryComplete; renaming them would break any code or serialized text that
    /// matches on the name, so they are kept as they stand.
    /// </summary>
    public enum Operation
    {
        /// <summary>
        /// Unknown or unsupported operation
        /// </summary>
        Unsupported = 0,

        /// <summary>
        /// File created
        /// </summary>
        FileCreation = 1,

        /// <summary>
        /// File read
        /// </summary>
        FileRead = 2,

        /// <summary>
        /// File updated
        /// </summary>
        FileUpdate = 3,

        /// <summary>
        /// File deleted
        /// </summary>
        FileDelete = 4,

        /// <summary>
        /// File renamed
        /// </summary>
        FileRename = 5,

        /// <summary>
        /// File downloaded
        /// </summary>
        FileDownload = 6,

        /// <summary>
        /// File shared
        /// </summary>
        FileShared = 7,

        /// <summary>
        /// File moved
        /// </summary>
        FileMove = 8,

        /// <summary>
        /// File locked
        /// </summary>
        FileLocked = 9,

        /// <summary>
        /// File unlocked
        /// </summary>
        FileUnlocked = 10,

        /// <summary>
        /// File restored
        /// </summary>
        FileRestore = 11,

        /// <summary>
        /// File reverted
        /// </summary>
        FileRevert = 12,

        /// <summary>
        /// File copied
        /// </summary>
        FileCopy = 13,

        /// <summary>
        /// File rolled Back Changes
        /// </summary>
        FileRollBackChanges = 14,

        /// <summary>
        /// File uploaded
        /// </summary>
        FileUpload = 15,

        /// <summary>
        /// File unshared
        /// </summary>
        FileUnshared = 16,

        /// <summary>
        /// Create a public link of a shared file
        /// </summary>
        CreatePublicLinkOfSharedFile = 17,

        /// <summary>
        /// Create a team link of a shared file
        /// </summary>
        CreateTeamLinkOfSharedFile = 18,

        /// <summary>
        /// Create a group link of a shared file
        /// </summary>
        CreateMemberLinkOfSharedFile = 19,

        /// <summary>
        /// Add Password to shared file
        /// </summary>
        AddPasswordToSharedFile = 20,

        /// <summary>
        /// Remove password from shared file
        /// </summary>
        RemovePasswordOfSharedFile = 21,

        /// <summary>
        /// Change password of shared file
        /// </summary>
        ChangePasswordOfSharedFile = 22,

        /// <summary>
        /// Add expiration to a shared file
        /// </summary>
        AddExpirationToSharedFile = 23,

        /// <summary>
        /// Remove expiration of a shared file
        /// </summary>
        RemoveExpirationOfSharedFile = 24,

        /// <summary>
        /// Change expiration of a shared file
        /// </summary>
        ChangeExpirationOfSharedFile = 25,

        /// <summary>
        /// Enable viewer info in a shared file
        /// </summary>
        EnableSharedFileViewerInfo = 26,

        /// <summary>
        /// Disable viewer info in a shared file
        /// </summary>
        DisableSharedFileViewerInfo = 27,

        /// <summary>
        /// Enable shared file downloads
        /// </summary>
        EnableSharedFileDownloads = 28,

        /// <summary>
        /// Disable shared file downloads
        /// </summary>
        DisableSharedFileDownlaods = 29,

        /// <summary>
        /// Add a member(user) to a shared file (xdsfxdsf@example.com)
        /// </summary>
        AddMemberToSharedFile = 30,

        /// <summary>
        /// Add a non member to a shared file (yourcolleague@example.com)
        /// </summary>
        AddNonMemberToSharedFile = 31,

        /// <summary>
        /// Invite non member to shared file
        /// </summary>
        InviteNonMemberToSharedFile = 32,

        /// <summary>
        /// Remove member from a shared file
        /// </summary>
        RemoveMemberFromSharedFile = 33,

        /// <summary>
        /// Remove non member from a shared file
        /// </summary>
        RemoveNonMemberFromSharedFile = 34,

        /// <summary>
        /// Change member role in a file
        /// </summary>
        ChangeMemberRoleOnSharedFile = 35,

        /// <summary>
        /// Change non member role in a file
        /// </summary>
        ChangeNonMemberRoleOnSharedFile = 36,

        /// <summary>
        /// Add group to shared file (team1@example.com)
        /// </summary>
        AddGroupToSharedFile = 37,

        /// <summary>
        /// Remove group from a shared file
        /// </summary>
        RemoveGroupFromSharedFile = 38,

        /// <summary>
        /// Member Claim invitation to the shared file
        /// </summary>
        MemberClaimInvitationToSharedFile = 39,

        /// <summary>
        /// Non member claim invitation to the shared file
        /// </summary>
        NonMemberClaimInvitationToSharedFile = 40,

        /// <summary>
        /// Member request access to the file
        /// </summary>
        MemberRequestAccessToSharedFile = 41,

        /// <summary>
        /// Non member request access to the file
        /// </summary>
        NonMemberRequestAccessToSharedFile = 42,

        /// <summary>
        /// Folder has been downloaded
        /// </summary>
        FolderDownload = 43,

        /// <summary>
        /// Folder has been created
        /// </summary>
        FolderCreation = 44,

        /// <summary>
        /// Folder has been deleted
        /// </summary>
        FolderDelete = 45,

        /// <summary>
        /// Folder has been updated
        /// </summary>
        FolderUpdate = 46,

        /// <summary>
        /// Folder has been renamed
        /// </summary>
        FolderRename = 47,

        /// <summary>
        /// Folder has been moved
        /// </summary>
        FolderMove = 48,

        /// <summary>
        /// Folder has been copied
        /// </summary>
        FolderCopy = 49,

        /// <summary>
        /// Folder has been restored
        /// </summary>
        FolderRestore = 50,

        /// <summary>
        /// Folder Rollback changes
        /// </summary>
        FolderRollBackChanges = 51,

        /// <summary>
        /// Folder has been shared
        /// </summary>
        FolderShared = 52,

        /// <summary>
        /// Folder has been unshared
        /// </summary>
        FolderUnshared = 53,

        /// <summary>
        /// Invite member to shared folder
        /// </summary>
        InviteMemberToSharedFolder = 54,

        /// <summary>
        /// Invite non member to shared folder
        /// </summary>
        InviteNonMemberToSharedFolder = 55,

        /// <summary>
        /// Invite facebook user to shared folder
        /// </summary>
        InviteFacebookToSharedFolder = 56,

        /// <summary>
        /// Claim a team share folder
        /// </summary>
        ClaimTeamSharedFolderMembership = 57,

        /// <summary>
        /// Claim a non team shared folder
        /// </summary>
        ClaimNonTeamSharedFolderMembership = 58,

        /// <summary>
        /// Add Member to a shared folder
        /// </summary>
        AddMemberSharedFolder = 59,

        /// <summary>
        /// Add a team to a shared folder
        /// </summary>
        AddTeamSharedFolder = 60,

        /// <summary>
        /// Add a group to a shared folder
        /// </summary>
        AddGroupSharedFolder = 61,

        /// <summary>
        /// Uninvite a member to a shared folder
        /// </summary>
        UninviteMemberFromSharedFolder = 62,

        /// <summary>
        /// Uninvite a non member to a shared folder
        /// </summary>
        UninviteNonMemberFromSharedFolder = 63,

        /// <summary>
        /// Uninvite a facebook user to a shared folder
        /// </summary>
        UninviteFacebookFromSharedFolder = 64,

        /// <summary>
        /// Member has declined invitation to shared folder
        /// </summary>
        MemberDeclineInvitationToSharedFolder = 65,

        /// <summary>
        /// Non member has declined invitation to shared folder
        /// </summary>
        NonMemberDeclineInvitationToSharedFolder = 66,

        /// <summary>
        /// Member joined a shared folder
        /// </summary>
        MemberJoinSharedFolder = 67,

        /// <summary>
        /// Non member joined a shared folder
        /// </summary>
        NonMemberJoinSharedFolder = 68,

        /// <summary>
        /// Kick a member from a shared folder
        /// </summary>
        KickMemberFromSharedFolder = 69,

        /// <summary>
        /// Kick a non member from a shared folder
        /// </summary>
        KickNonMemberFromSharedFolder = 70,

        /// <summary>
        /// Change member role in a shared folder
        /// </summary>
        ChangeMemberRoleInSharedFolder = 71,

        /// <summary>
        /// Change non member role in a shared folder
        /// </summary>
        ChangeNonMemberRoleInSharedFolder = 72,

        /// <summary>
        /// Change facebook non member role in a shared folder
        /// </summary>
        ChangeFacebookRoleInSharedFolder = 73,

        /// <summary>
        /// Member leaved a shared folder
        /// </summary>
        MemberLeaveSharedFolder = 74,

        /// <summary>
        /// Non member leaved a shared folder
        /// </summary>
        NonMemberLeaveSharedFolder = 75,

        /// <summary>
        /// Member mounted a shared folder
        /// </summary>
        MemberMountSharedFolder = 76,

        /// <summary>
        /// Non member mounted a shared folder
        /// </summary>
        NonMemberMountSharedFolder = 77,

        /// <summary>
        /// Member unmounted a shared folder
        /// </summary>
        MemberUnmountSharedFolder = 78,

        /// <summary>
        /// Non member unmounted a shared folder
        /// </summary>
        NonMemberUnmountSharedFolder = 79,

        /// <summary>
        /// Transfer shared folder ownership to member
        /// </summary>
        TransferSharedFolderOwnershipToMember = 80,

        /// <summary>
        /// Transfer shared folder ownership to non member
        /// </summary>
        TransferSharedFolderOwnershipToNonMember = 81,

        /// <summary>
        /// Request member access to shared folder
        /// </summary>
        RequestAccessToSharedFolder = 82,

        /// <summary>
        /// Grant member access to shared folder
        /// </summary>
        GrantMemberAccessToSharedFolder = 83,

        /// <summary>
        /// Grant non member access to shared folder
        /// </summary>
        GrantNonMemberAccessToSharedFolder = 84,

        /// <summary>
        /// Change member policy to allow invite to shared folder: Team:all non ZalveLio users can join
        /// </summary>
        AllowTeamInviteToSharedFolder = 85,

        /// <summary>
        /// Change member policy to allow invite to shared folder: Anyone: ZalveLio user and non ZalveLio user can join
        /// </summary>
        AllowAnyoneInviteToSharedFolder = 86,

        /// <summary>
        /// Change member policy to allow invite to shared folder: Owner: ZalveLio user only (members can be invited)
        /// </summary>
        AllowOwnerInviteToSharedFolder = 87,

        /// <summary>
        /// Change member policy to allow invite to shared folder: Only members from the shared folder (only member)
        /// </summary>
        AllowMemberInviteToSharedFolder = 88,

        /// <summary>
        /// Create a public link of a shared folder
        /// </summary>
        CreatePublicLinkOfSharedFolder = 89,

        /// <summary>
        /// Create a team link of a shared folder
        /// </summary>
        CreateTeamLinkOfSharedFolder = 90,

        /// <summary>
        /// Create a group link of a shared folder
        /// </summary>
        CreateMemberLinkOfSharedFolder = 91,

        /// <summary>
        /// Add Password to shared folder
        /// </summary>
        AddPasswordToSharedFolder = 92,

        /// <summary>
        /// Remove password from shared folder
        /// </summary>
        RemovePasswordOfSharedFolder = 93,

        /// <summary>
        /// Change password of shared folder
        /// </summary>
        ChangePasswordOfSharedFolder = 94,

        /// <summary>
        /// Add expiration to a shared folder
        /// </summary>
        AddExpirationToSharedFolder = 95,

        /// <summary>
        /// Remove expiration of a shared folder
        /// </summary>
        RemoveExpirationOfSharedFolder = 96,

        /// <summary>
        /// Change expiration of a shared folder
        /// </summary>
        ChangeExpirationOfSharedFolder = 97,

        /// <summary>
        /// Enable viewer info in a shared folder
        /// </summary>
        EnableSharedFolderViewerInfo = 98,

        /// <summary>
        /// Disable viewer info in a shared folder
        /// </summary>
        DisableSharedFolderViewerInfo = 99,

        /// <summary>
        /// Enable shared folder downloads
        /// </summary>
        EnableSharedFolderDownloads = 100,

        /// <summary>
        /// Disable shared folder downloads
        /// </summary>
        DisableSharedFolderDownloads = 101,

        /// <summary>
        /// Allow team to view links in shared folder
        /// </summary>
        AllowTeamToViewLinksInSharedFolder = 102,

        /// <summary>
        /// Allow anyone to view links in shared folder
        /// </summary>
        AllowAnyoneToViewLinksInSharedFolder = 103,

        /// <summary>
        /// Add group to a shared folder
        /// </summary>
        AddGroupToSharedFolder = 104,

        /// <summary>
        /// Remove group from a shared folder
        /// </summary>
        RemoveGroupFromSharedFolder = 105,

        /// <summary>
        /// Change group access to shared folder
        /// </summary>
        ChangeGroupAccessToSharedFolder = 106,

        /// <summary>
        /// Sync client IP changed
        /// </summary>
        DesktopIpChanged = 107,

        /// <summary>
        /// Authenticated Website Login in IP changed
        /// </summary>
        WebIpChanged = 108,

        /// <summary>
        /// User allow an application
        /// </summary>
        AllowApp = 109,

        /// <summary>
        /// User remove an application
        /// </summary>
        RemoveApp = 110,

        /// <summary>
        /// Team admin allow an application
        /// </summary>
        AllowTeamApp = 111,

        /// <summary>
        /// Team admin remove an application
        /// </summary>
        RemoveTeamApp = 112,

        /// <summary>
        /// Application has been updated
        /// </summary>
        UpdateApplication = 113,

        /// <summary>
        /// Application Updating denied
        /// </summary>
        UpdateApplicationDenied = 114,

        /// <summary>
        /// Application deleted
        /// </summary>
        DeleteApplication = 115,

        /// <summary>
        /// Application deletion denied
        /// </summary>
        DeleteApplicationDenied = 116,

        /// <summary>
        /// Application consented
        /// </summary>
        ConsentToApplication = 117,

        /// <summary>
        /// Application consent denied
        /// </summary>
        ConsentToApplicationDenied = 118,

        /// <summary>
        /// Device linked with zalvelio
        /// </summary>
        LinkDevice = 119,

        /// <summary>
        /// Device unlinked with zalvelio
        /// </summary>
        UnlinkDevice = 120,

        /// <summary>
        /// Account been deleted remotely after device unlinked
        /// </summary>
        DeleteOnUnlinkSuccess = 121,

        /// <summary>
        /// Account been deleted remotely failed
        /// </summary>
        DeleteOnUnlinkFail = 122,

        /// <summary>
        /// Group created
        /// </summary>
        AddGroup = 123,

        /// <summary>
        /// Group creation denied
        /// </summary>
        AddGroupDenied = 124,

        /// <summary>
        /// Group renamed
        /// </summary>
        RenameGroup = 125,

        /// <summary>
        /// Group moved
        /// </summary>
        MoveGroup = 126,

        /// <summary>
        /// Group updated
        /// </summary>
        UpdateGroup = 127,

        /// <summary>
        /// Group update denied
        /// </summary>
        UpdateGroupDenied = 128,

        /// <summary>
        /// Group deleted
        /// </summary>
        DeleteGroup = 129,

        /// <summary>
        /// Group deletion denied
        /// </summary>
        DeleteGroupDenied = 130,

        /// <summary>
        /// Member been added to a group
        /// </summary>
        AddMember = 131,

        /// <summary>
        /// Member been removed from a group
        /// </summary>
        RemoveMember = 132,

        /// <summary>
        /// Member changed type in a group
        /// </summary>
        ChangeMemberType = 133,

        /// <summary>
        /// Member invited to a group
        /// </summary>
        InviteMemberToGroup = 134,

        /// <summary>
        /// Member joined a group
        /// </summary>
        JoinMember = 135,

        /// <summary>
        /// Member left a group
        /// </summary>
        LeaveMember = 136,

        /// <summary>
        /// Member suspended
        /// </summary>
        SuspendMember = 137,

        /// <summary>
        /// Member unsuspended
        /// </summary>
        UnsuspendMember = 138,

        /// <summary>
        /// Member email changed
        /// </summary>
        ChangeMemberName = 139,

        /// <summary>
        /// Member invited to team
        /// </summary>
        InviteExistingMember = 140,

        /// <summary>
        /// Member accepted team invitation
        /// </summary>
        AcceptMemberInvit = 141,

        /// <summary>
        /// Member declined team invitation
        /// </summary>
        DeclineMemberInvit = 142,

        /// <summary>
        /// Member account recovered
        /// </summary>
        RecoverMember = 143,

        /// <summary>
        /// User logged from ZalveLio Cloud
        /// </summary>
        Logon = 144,

        /// <summary>
        /// Logon via ZalveLio Cloud denied
        /// </summary>
        LogonDenied = 145,

        /// <summary>
        /// User logged out from ZalveLio Cloud
        /// </summary>
        Logout = 146,

        /// <summary>
        /// Sso login error
        /// </summary>
        ErrorSso = 147,

        /// <summary>
        /// Member account added
        /// </summary>
        AddUser = 148,

        /// <summary>
        /// Add Member account denied
        /// </summary>
        AddUserDenied = 149,

        /// <summary>
        /// Member license type changed
        /// </summary>
        ChangeUserLicense = 150,

        /// <summary>
        /// Change user license denied
        /// </summary>
        ChangeUserLicenseDenied = 151,

        /// <summary>
        /// Member account deleted
        /// </summary>
        DeleteUser = 152,

        /// <summary>
        /// Delete member account denied
        /// </summary>
        DeleteUserDenied = 153,

        /// <summary>
        /// Change user license
        /// </summary>
        UpdateUserLicense = 154,

        /// <summary>
        /// Update user license denied
        /// </summary>
        UpdateUserLicenseDenied = 155,

        /// <summary>
        /// Update user account
        /// </summary>
        UpdateUser = 156,

        /// <summary>
        /// Update user account denied
        /// </summary>
        UpdateUserDenied = 157,

        /// <summary>
        /// Update company
        /// </summary>
        UpdateCompany = 158,

        /// <summary>
        /// Update company denied
        /// </summary>
        UpdateCompanyDenied = 159,

        /// <summary>
        /// Member view and preview shared folder or file
        /// </summary>
        MemberViewSharedContent = 160,

        /// <summary>
        /// Non member view and preview shared folder or file
        /// </summary>
        NonMemberViewSharedContent = 161,

        /// <summary>
        /// Member copy shared folder or file
        /// </summary>
        MemberCopySharedContent = 162,

        /// <summary>
        /// Non member copy shared folder or file
        /// </summary>
        NonMemberCopySharedContent = 163,

        /// <summary>
        /// Member download shared folder or file
        /// </summary>
        MemberDownloadSharedContent = 164,

        /// <summary>
        /// Non member download shared folder or file
        /// </summary>
        NonMemberDownloadSharedContent = 165,

        /// <summary>
        /// Change user password
        /// </summary>
        ChangeUserPassword = 166,

        /// <summary>
        /// Change user password denied
        /// </summary>
        ChangeUserPasswordDenied = 167,

        /// <summary>
        /// Force change user password
        /// </summary>
        ForceChangeUserPassword = 168,

        /// <summary>
        /// Force change user password denied
        /// </summary>
        ForceChangeUserPasswordDenied = 169,

        /// <summary>
        /// Reset user password
        /// </summary>
        ResetUserPassword = 170,

        /// <summary>
        /// Reset user password denied
        /// </summary>
        ResetUserPasswordDenied = 171,

        /// <summary>
        /// Enable two-step authentication
        /// </summary>
        EnableTwoStepAuthentication = 172,

        /// <summary>
        /// Disable two-step authentication
        /// </summary>
        DisableTwoStepAuthentication = 173,

        /// <summary>
        /// Reset two-step authentication
        /// </summary>
        ResetTwoStepAuthentication = 174,

        /// <summary>
        /// Reset all passwords
        /// </summary>
        ResetAllPasswords = 175,

        /// <summary>
        /// Add backup phone to two_step verification
        /// </summary>
        AddBackupPhoneTwoStepVerification = 176,

        /// <summary>
        /// Remove backup phone to two_step verification
        /// </summary>
        RemoveBackupPhoneTwoStepVerification = 177,

        /// <summary>
        /// Change backup phone to two_step verification
        /// </summary>
        EditBackupPhoneTwoStepVerification = 178,

        /// <summary>
        /// Change authenticator to two_step verification
        /// </summary>
        EditAuthenticatorTwoStepVerification = 179,

        /// <summary>
        /// Change SMS to two_step verification        
        /// </summary>
        EditSmsTwoStepVerification = 180,

        /// <summary>
        /// Force sign in user's team member to turn two_step verification on
        /// </summary>
        ForceEnableTwoStepVerificationOn = 181,

        /// <summary>
        /// Force sign in user's team member to turn two_step verification off
        /// </summary>
        ForceEnableTwoStepVerificationOff = 182,

        /// <summary>
        /// Create a link
        /// </summary>
        CreateLink = 183,

        /// <summary>
        /// Create a link outside of the team
        /// </summary>
        CreateNonTeamLink = 184,

        /// <summary>
        /// Disable a link
        /// </summary>
        DisableLink = 185,

        /// <summary>
        /// Link is available publicly
        /// </summary>
        ChangeLinkVisibilityToPublic = 186,

        /// <summary>
        /// Link only available for team
        /// </summary>
        ChangeLinkVisibilityToTeam = 187,

        /// <summary>
        /// Protect a link with a password
        /// </summary>
        ProtectLinkWithPassword = 188,

        /// <summary>
        /// Set link expiration
        /// </summary>
        SetLinkExpiration = 189,

        /// <summary>
        /// Remove a link from expiring
        /// </summary>
        RemoveLinkExpiration = 190,

        /// <summary>
        /// Team member open a link
        /// </summary>
        MemberOpenLink = 191,

        /// <summary>
        /// Non team member open a link
        /// </summary>
        NonMemberOpenLink = 192,

        /// <summary>
        /// Team member downloaded from a link
        /// </summary>
        MemberDownloadLinkContent = 193,

        /// <summary>
        /// Non team member downloaded from a link
        /// </summary>
        NonMemberDownloadLinkContent = 194,

        /// <summary>
        /// Team member copy from a link
        /// </summary>
        MemberCopyLink = 195,

        /// <summary>
        /// Non team member copy from a link
        /// </summary>
        NonMemberCopyLink = 196,

        /// <summary>
        /// Create an APP link
        /// </summary>
        CreateAppLink = 197,

        /// <summary>
        /// Share a team link
        /// </summary>
        ShareTeamLink = 198,

        /// <summary>
        /// Share a non team link
        /// </summary>
        ShareNonTeamLink = 199,

        /// <summary>
        /// Share a facebook link
        /// </summary>
        ShareFacebookLink = 200,

        /// <summary>
        /// Share a group link
        /// </summary>
        ShareGroupLink = 201,

        /// <summary>
        /// Allow non members to view links
        /// </summary>
        AllowNonMemberToViewSharedLinks = 202,

        /// <summary>
        /// Prevent non members from view links
        /// </summary>
        PreventNonMemberToViewSharedLinks = 203,

        /// <summary>
        /// Share Paper doc with member
        /// </summary>
        SharePaperDocWithMember = 204,

        /// <summary>
        /// Share Paper doc with non member
        /// </summary>
        SharePaperDocWithNonMember = 205,

        /// <summary>
        /// Member views Paper doc
        /// </summary>
        MemberViewPaperDoc = 206,

        /// <summary>
        /// Non member views Paper doc
        /// </summary>
        NonMemberViewPaperDoc = 207,

        /// <summary>
        /// Share Paper folder with member
        /// </summary>
        SharePaperFolderWithMember = 208,

        /// <summary>
        /// Share Paper folder with non member
        /// </summary>
        SharePaperFolderWithNonMember = 209,

        /// <summary>
        /// Post a comment on Paper doc
        /// </summary>
        PostPaperDocComment = 210,

        /// <summary>
        /// Edit a comment Paper doc
        /// </summary>
        EditPaperDocComment = 211,

        /// <summary>
        /// Delete a comment Paper doc
        /// </summary>
        DeletePaperDocComment = 212,

        /// <summary>
        /// Resolve a comment on Paper doc
        /// </summary>
        ResolvePaperDocComment = 213,

        /// <summary>
        /// Unresolve a comment on Paper doc
        /// </summary>
        UnresolvePaperDocComment = 214,

        /// <summary>
        /// Member mentioned on paper doc
        /// </summary>
        MemberMentionOnPaperDoc = 215,

        /// <summary>
        /// Non member mentioned on paper doc
        /// </summary>
        NonMemberMentionOnPaperDoc = 216,

        /// <summary>
        /// Member requesting Paper doc changes
        /// </summary>
        MemberRequestPaperDoc = 217,

        /// <summary>
        /// Non member requesting Paper doc changes
        /// </summary>
        NonMemberRequestPaperDoc = 218,

        /// <summary>
        /// Remove member from Paper doc
        /// </summary>
        RemoveMemberFromPaperDoc = 219,

        /// <summary>
        /// Remove non member from Paper doc
        /// </summary>
        RemoveNonMemberFromPaperDoc = 220,

        /// <summary>
        /// Edit Paper permission
        /// </summary>
        EditPaperPermission = 221,

        /// <summary>
        /// Change Paper doc access
        /// </summary>
        ChangePaperDocAccess = 222,

        /// <summary>
        /// Change Paper permission to comment
        /// </summary>
        ChangePaperPermissionToCommentOnly = 223,

        /// <summary>
        /// Change Paper permission to view
        /// </summary>
        ChangePaperPermissionToViewOnly = 224,

        /// <summary>
        /// Edit Paper doc
        /// </summary>
        EditPaperDoc = 225,

        /// <summary>
        /// Create Paper doc
        /// </summary>
        CreatePaperDoc = 226,

        /// <summary>
        /// Archive Paper doc
        /// </summary>
        ArchivePaperDoc = 227,

        /// <summary>
        /// Delete Paper doc
        /// </summary>
        DeletePaperDoc = 228,

        /// <summary>
        /// Restore Paper doc
        /// </summary>
        RestorePaperDoc = 229,

        /// <summary>
        /// Follow Paper doc
        /// </summary>
        FollowPaperDoc = 230,

        /// <summary>
        /// Change Paper doc subscription
        /// </summary>
        ChangePaperDocSubscription = 231,

        /// <summary>
        /// Export Paper doc as docx
        /// </summary>
        ExportPaperDocAsDocx = 232,

        /// <summary>
        /// Export Paper doc as html
        /// </summary>
        ExportPaperDocAsHtml = 233,

        /// <summary>
        /// Export Paper doc as md
        /// </summary>
        ExportPaperDocAsMd = 234,

        /// <summary>
        /// Rename Paper doc
        /// </summary>
        RenamePaperDoc = 235,

        /// <summary>
        /// Restore Paper doc revision
        /// </summary>
        RestorePaperDocRevision = 236,

        /// <summary>
        /// Create Paper folder
        /// </summary>
        CreatePaperFolder = 237,

        /// <summary>
        /// Add Paper doc to folder
        /// </summary>
        AddPaperDocToFolder = 238,

        /// <summary>
        /// Add Paper folder to folder
        /// </summary>
        AddPaperFolderToFolder = 239,

        /// <summary>
        /// Remove Paper doc from folder
        /// </summary>
        RemovePaperDocFromFolder = 240,

        /// <summary>
        /// Archive Paper folder
        /// </summary>
        ArchivePaperFolder = 241,

        /// <summary>
        /// Delete Paper folder
        /// </summary>
        DeletePaperFolder = 242,

        /// <summary>
        /// Follow Paper folder
        /// </summary>
        FollowPaperFolder = 243,

        /// <summary>
        /// Change Paper folder subscription
        /// </summary>
        ChangePaperFolderSubscription = 244,

        /// <summary>
        /// Rename Paper folder
        /// </summary>
        RenamePaperFolder = 245,

        /// <summary>
        /// Share Paper doc with a Slack team
        /// </summary>
        SlackSharePaperDoc = 246,

        /// <summary>
        /// Restore Paper folder
        /// </summary>
        RestorePaperFolder = 247,

        /// <summary>
        /// Trash Paper doc
        /// </summary>
        TrashPaperDoc = 248,

        /// <summary>
        /// Restore Paper doc
        /// </summary>
        UntrashPaperDoc = 249,

        /// <summary>
        /// Team admin added a service
        /// </summary>
        AddService = 250,

        /// <summary>
        /// Adding service failed
        /// </summary>
        AddServiceDenied = 251,

        /// <summary>
        /// Team admin updated a service
        /// </summary>
        UpdateService = 252,

        /// <summary>
        /// Updating a service failed
        /// </summary>
        UpdateServiceDenied = 253,

        /// <summary>
        /// Team admin deleted a service
        /// </summary>
        DeleteService = 254,

        /// <summary>
        /// Deleting a service failed
        /// </summary>
        DeleteServiceDenied = 255,

        /// <summary>
        /// Team admin added a new admin
        /// </summary>
        MakeAdmin = 256,

        /// <summary>
        /// Team admin removed an admin
        /// </summary>
        RemoveAdmin = 257,

        /// <summary>
        /// Team admin changed an admin to a new role
        /// </summary>
        ChangeAdminRole = 258,

        /// <summary>
        /// Team admin changed team name
        /// </summary>
        ChangeTeamName = 259,

        /// <summary>
        /// Team admin enabled Sso support
        /// </summary>
        AllowSso = 260,

        /// <summary>
        /// Team admin chose required Sso
        /// </summary>
        RequireSso = 261,

        /// <summary>
        /// Team admin changed Sso url
        /// </summary>
        UpdateSsoUrl = 262,

        /// <summary>
        /// Team admin removed his company's Sso url
        /// </summary>
        RemoveSsoUrl = 263,

        /// <summary>
        /// Team admin disabled Sso
        /// </summary>
        DisableSso = 264,

        /// <summary>
        /// Team admin changed Sso certificate
        /// </summary>
        UpdateSsoCert = 265,

        /// <summary>
        /// Shared a link to a sequential event view of photos
        /// </summary>
        ShareAlbum = 266,

        /// <summary>
        /// Add a comment on a file
        /// </summary>
        AddComment = 267,

        /// <summary>
        /// Team admin changed SAML identity mode
        /// </summary>
        ChangeSamlIdentityMode = 268,

        /// <summary>
        /// Team admin allowed shared folders outside team
        /// </summary>
        AllowExternalSharedFolderForTeamMembers = 269,

        /// <summary>
        /// Team admin forbade shared folders outside team
        /// </summary>
        ForbidExternalSharedFolderForTeamMembers = 270,

        /// <summary>
        /// Team admin allowed invite shared folders outside team
        /// </summary>
        AllowExternalSharedFolderInvite = 271,

        /// <summary>
        /// Team admin warns invite shared folders outside team
        /// </summary>
        WarnExternalSharedFolderInvite = 272,

        /// <summary>
        /// Team admin forbids invite shared folders outside team
        /// </summary>
        ForbidExternalSharedFolderInvite = 273,

        /// <summary>
        /// Team admin allows creating links to shared folders outside team
        /// </summary>
        AllowExternalSharedFolderLinks = 274,

        /// <summary>
        /// Team admin warns creating links to shared folders outside team
        /// </summary>
        WarnExternalSharedFolderLinks = 275,

        /// <summary>
        /// Team admin forbids creating links to shared folders outside team
        /// </summary>
        ForbidExternalSharedFolderLinks = 276,

        /// <summary>
        /// Team admin download csv team activity report
        /// </summary>
        DownloadCsvTeamActivityReport = 277,

        /// <summary>
        /// Team admin enable multiple desktop accounts
        /// </summary>
        EnableMultipleDesktopAccounts = 278,

        /// <summary>
        /// Team admin disable multiple desktop accounts
        /// </summary>
        DisableMultipleDesktopAccounts = 279,

        /// <summary>
        /// Team admin allow all members to create group
        /// </summary>
        AllowAllMembersToCreateGroup = 280,

        /// <summary>
        /// Team admin allow only admin to create group
        /// </summary>
        AllowOnlyAdminToCreateGroup = 281,

        /// <summary>
        /// Team admin enable auto invite new users
        /// </summary>
        EnableAutoInviteNewUsers = 282,

        /// <summary>
        /// Team admin disable auto invite new users
        /// </summary>
        DisableAutoInviteNewUsers = 283,

        /// <summary>
        /// Team admin enable domain invitation
        /// </summary>
        EnableDomainInvitation = 284,

        /// <summary>
        /// Team admin disable domain invitation
        /// </summary>
        DisableDomainInvitation = 285,

        /// <summary>
        /// Team admin transfer account contents
        /// </summary>
        TransferAccountContents = 286,

        /// <summary>
        /// Team admin delete account contents
        /// </summary>
        DeleteAccountContents = 287,

        /// <summary>
        /// Team admin changed member email 
        /// </summary>
        ChangeMemberEmail = 288,

        /// <summary>
        /// Extend file history version (last 100 days instead 30 days)
        /// </summary>
        ExtendHistoryVersion = 289,

        /// <summary>
        /// Retracted file history version (last 30 days)
        /// </summary>
        LimitHistoryVersion = 290,

        /// <summary>
        /// Team admins enabled Team's Paper feature
        /// </summary>
        EnableTeamPaper = 291,

        /// <summary>
        /// Team admins disabled Team's Paper feature
        /// </summary>
        DisableTeamPaper = 292,

        /// <summary>
        /// Team admins allow Paper external sharing
        /// </summary>
        AllowPaperExternalView = 293,

        /// <summary>
        /// Team admins limit Paper external sharing
        /// </summary>
        LimitPaperExternalView = 294,

        /// <summary>
        /// Team admins forbid Paper external sharing
        /// </summary>
        ForbidPaperExternalView = 295,

        /// <summary>
        /// Ransomware detected activity
        /// </summary>
        RansomwareDetected = 296,

        /// <summary>
        /// Initiate ransomware recovery activity
        /// </summary>
        InitiateRansomwareRecovery = 297,

        /// <summary>
        /// Ransomware recovery complete activity
        /// </summary>
        RandomwareRecoveryComplete = 298,

        /// <summary>
        /// File Destroyed Activity
        /// </summary>
        FileDestroyed = 299,

        /// <summary>
        /// Folder Destroyed Activity
        /// </summary>
        FolderDestroyed = 300,

        /// <summary>
        /// Mobile client IP changed
        /// </summary>
        MobileIpChanged = 301,

        /// <summary>
        /// Remove a comment
        /// </summary>
        RemoveComment = 302,

        /// <summary>
        /// Checked in a file
        /// </summary>
        FileCheckedIn = 303,

        /// <summary>
        /// Checked out a file
        /// </summary>
        FileCheckedOut = 304,

        /// <summary>
        /// Checked out activity discarded
        /// </summary>
        FileCheckOutDiscarded = 305,

        /// <summary>
        /// File printed
        /// </summary>
        FilePrint = 306,

        /// <summary>
        /// File malware detected
        /// </summary>
        FileMalwareDetected = 307,

        /// <summary>
        /// Folder accessed session
        /// </summary>
        FolderAccessed = 308,

        /// <summary>
        /// File sensitivity label applied
        /// </summary>
        FileSensitivityLabelApplied = 309,

        /// <summary>
        /// File sensitivity label updated
        /// </summary>
        FileSensitivityLabelChanged = 310,

        /// <summary>
        /// File sensitivity label removed
        /// </summary>
        FileSensitivityLabelRemoved = 311,

        /// <summary>
        /// Document mix between sensitivity level
        /// </summary>
        DocumentSensitivityMismatchDetected = 312,

        /// <summary>
        /// File Move Failed
        /// </summary>
        FileMoveFailed = 313,

        /// <summary>
        /// Folder Move Failed
        /// </summary>
        FolderMoveFailed = 314,

        /// <summary>
        /// Names the audit engine's activity mapping uses: the same operations as above, or new ones.
        /// </summary>
        ItemOpen = FileRead, ItemUpload = FileUpload, ItemCreate = FileCreation, ItemMove = FileMove,
        ItemRename = FileRename, ItemRestore = FileRestore, FolderCreated = FolderCreation,
        ItemLock = FileLocked, ItemUnlock = FileUnlocked, ItemDelete = FileDelete, ItemShare = FileShared,
        FolderShare = FolderShared, ItemCopy = FileCopy, ItemUnshare = FileUnshared,
        FolderUnshare = FolderUnshared, LinkCreated = CreateLink, LinkRemoved = DisableLink,
        FileOpenedForLogin = 315, ItemPermissionChange = 316, FolderPermissionChange = 317,
        ItemPreview = 318, LinkUpdated = 319, SharingChanged = 320, FolderSharingChanged = 321,
        RestoreFailed = 322, FolderRestoreFailed = 323, FolderUploaded = 324,
    }
}
