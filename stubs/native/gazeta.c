/*
 * gazeta.c - stand-in for libgazeta.dll, the DRM content provider that
 * GMViewerBL calls (Articles.GetContent, used by LoadArticleImage and
 * FileRequiresActivation). The real provider cannot be had, so this one
 * hands out plain (unencrypted) image files as they are and answers
 * DECRYPT_ERROR for anything else: it never decrypts.
 * Built as libgazeta.so; Mono finds it next to GMViewerBL.dll.
 *
 * int GetContent(const char *filePath, unsigned char *buffer, int64_t *bufferSize)
 * Mono passes the C# string as UTF-8.
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <errno.h>
#include <sys/stat.h>

#define SUCCESS_NOT_CRYPTED       10
#define ILLEGAL_PARAMS            -1
#define NOT_FOUND                -11
#define NOT_ENOUGH_BUFFER_SPACE  -22
#define IO_ERROR                 -33
#define DECRYPT_ERROR            -99

/* TIFF, BMP, PNG, JPEG or GIF signature at the start of the file. */
static int is_plain_image(const unsigned char *h, size_t n)
{
	if (n >= 4 && memcmp(h, "II*\0", 4) == 0) return 1;
	if (n >= 4 && memcmp(h, "MM\0*", 4) == 0) return 1;
	if (n >= 2 && memcmp(h, "BM", 2) == 0) return 1;
	if (n >= 8 && memcmp(h, "\x89PNG\r\n\x1a\n", 8) == 0) return 1;
	if (n >= 3 && memcmp(h, "\xff\xd8\xff", 3) == 0) return 1;
	if (n >= 4 && memcmp(h, "GIF8", 4) == 0) return 1;
	return 0;
}

int GetContent(const char *filePath, unsigned char *buffer, int64_t *bufferSize)
{
	struct stat st;
	unsigned char head[8];
	size_t n, got;
	FILE *f;

	if (filePath == NULL || buffer == NULL || bufferSize == NULL || *bufferSize < 0)
		return ILLEGAL_PARAMS;

	if (stat(filePath, &st) != 0)
		return (errno == ENOENT || errno == ENOTDIR) ? NOT_FOUND : IO_ERROR;
	if (!S_ISREG(st.st_mode))
		return IO_ERROR;

	f = fopen(filePath, "rb");
	if (f == NULL)
		return (errno == ENOENT) ? NOT_FOUND : IO_ERROR;

	/* The signature comes before the size check: FileRequiresActivation asks
	   with a one-byte buffer and must still get DECRYPT_ERROR. */
	n = fread(head, 1, sizeof head, f);
	if (ferror(f)) { fclose(f); return IO_ERROR; }
	if (!is_plain_image(head, n)) { fclose(f); return DECRYPT_ERROR; }

	if (*bufferSize < (int64_t)st.st_size) {
		*bufferSize = (int64_t)st.st_size;
		fclose(f);
		return NOT_ENOUGH_BUFFER_SPACE;
	}

	rewind(f);
	got = fread(buffer, 1, (size_t)st.st_size, f);
	if (ferror(f) || got != (size_t)st.st_size) { fclose(f); return IO_ERROR; }
	fclose(f);

	*bufferSize = (int64_t)st.st_size;
	return SUCCESS_NOT_CRYPTED;
}
