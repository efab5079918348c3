/*
 * winapi.c - stand-in for the few Windows API functions the program calls
 * that Mono does not provide (they throw EntryPointNotFoundException there):
 *   user32   SetWindowLong  (frmMain, tree layout trick)
 *   kernel32 GetDriveType   (Articles, finding CD drives)
 * Built as libwinapi.so and reached through <dllmap> entries in
 * RenroNia.exe.config and GMViewerBL.dll.config.
 */
#include <stdio.h>
#include <string.h>
#include <mntent.h>

#define DRIVE_NO_ROOT_DIR 1
#define DRIVE_FIXED       3
#define DRIVE_CDROM       5

/* A Mono window's style can't be changed from here; the caller ignores the
   result, so nothing is done and 0 is returned. */
int SetWindowLong(void *hWnd, int nIndex, int dwNewLong)
{
	(void)hWnd; (void)nIndex; (void)dwNewLong;
	return 0;
}

/* Answers from this machine's mounts: a CD/DVD file system (iso9660, udf)
   is DRIVE_CDROM, any other mount point DRIVE_FIXED, anything else
   DRIVE_NO_ROOT_DIR. Paths come as Environment.GetLogicalDrives() gives
   them ("/", "/media/cdrom", perhaps with a trailing slash). */
int GetDriveType(const char *lpRootPathName)
{
	char path[4096];
	size_t len;
	FILE *f;
	struct mntent *m;
	int result = DRIVE_NO_ROOT_DIR;

	if (lpRootPathName == NULL || lpRootPathName[0] == '\0')
		return DRIVE_NO_ROOT_DIR;
	len = strlen(lpRootPathName);
	if (len >= sizeof path)
		return DRIVE_NO_ROOT_DIR;
	memcpy(path, lpRootPathName, len + 1);
	while (len > 1 && path[len - 1] == '/')
		path[--len] = '\0';

	f = setmntent("/proc/mounts", "r");
	if (f == NULL)
		return DRIVE_NO_ROOT_DIR;
	/* The last entry for a mount point is the one in effect. */
	while ((m = getmntent(f)) != NULL) {
		if (strcmp(m->mnt_dir, path) != 0)
			continue;
		if (strcmp(m->mnt_type, "iso9660") == 0 || strcmp(m->mnt_type, "udf") == 0)
			result = DRIVE_CDROM;
		else
			result = DRIVE_FIXED;
	}
	endmntent(f);
	return result;
}
