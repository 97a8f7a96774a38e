using NuxeoClient.Wrappers;

namespace Selrodex.VideoPortalApi
{
    /// <summary>
    /// Implementations create a workspace folder under a given root for contributors.
    /// </summary>
    public interface IWorkspaceContributer
    {
        /// <summary>
        /// Creates a workspace folder if it doesn't exist and the current user is authorized to do so.
        /// </summary>
        /// <returns>true on success; false on failure</returns>
        /// <param name="rootDir">Full XPath to the root directory.</param>
        /// <param name="returnPermissions">If set to <c>true</c> return permissions.</param>
        /// <param name="blockUploadFolderPermissionsInheritance">If set to <c>false</c> assign permissions.</param>
        /// <param name="folderName">Folder name.</param>
        bool CreateWorkspaceContributorFolder(string rootDir, bool returnPermissions, bool blockUploadFolderPermissionsInheritance, string folderName);
    }
}
