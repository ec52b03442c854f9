/*
 * Declares native imports from the C runtime, Winsock, kernel32 and ole32, and builds on them a
 * set of pointer-level helpers that read and write native structures by fixed byte offsets. The
 * core building block is the counted string GX_cstr, 12 bytes long with its length at offset 4 and
 * its character pointer at offset 8. Recipients are two such strings, and recipient and string
 * collections hold a count plus a heap array that grows by realloc. Mail messages and POP3/SMTP
 * sessions are laid out from these pieces. Each structure must go through its Init helper before
 * use, and its Clear or Deinit helper frees the heap memory it owns. Alongside these sit
 * case-insensitive string search, whitespace trimming, chunked copying, socket send/receive
 * wrappers, and conversions between calendar dates and a day number.
 */
using System;
using Microsoft.VisualC;
using System.Runtime.InteropServices;

namespace GxOffice2Net
{
    unsafe partial class Module
    {
        //-------------------------------------------
        [DllImport("msvcrt.dll", EntryPoint = "??2@YAPAXI@Z", CallingConvention = CallingConvention.Cdecl)]
        public static extern void* @new(uint p0);

        /// <summary>
        /// The C runtime imports use Cdecl and the Windows imports use Winapi. Native char pointers
        /// map to sbyte*, so any string passed in must be a NUL-terminated ANSI byte sequence.
        /// </summary>
        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 atoi(sbyte* p0);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte* strcpy(sbyte* p0, sbyte* p1);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 putc(Int32 p0, _iobuf* p1);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 getc(_iobuf* p0);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 strncmp(sbyte* p0, sbyte* p1, UInt32 p2);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 strlen(sbyte* p0);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 isspace(int p0);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void free(void* p0);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void* memcpy(void* p0, void* p1, uint p2);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void* malloc(uint p0);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void* memset(void* p0, Int32 p1, uint p2);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 isdigit(Int32 p0);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte* getenv(sbyte* p0);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);

        /// <summary>
        /// Winsock calls need a successful WSAStartup first. Each WSACleanup call balances one
        /// startup.
        /// </summary>
        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 WSAGetLastError();

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 WSACleanup();

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 WSAStartup(UInt16 p0, WSAData* p1);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte* strstr(sbyte* p0, sbyte* p1);

        [DllImport("WS2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 gethostname(sbyte* p0, Int32 p1);

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 connect(UInt32 p0, sockaddr* p1, Int32 p2);

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern UInt16 ntohs(UInt16 p0);

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern sbyte* inet_ntoa(in_addr p0);

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern UInt32 socket(Int32 p0, Int32 p1, Int32 p2);

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern hostent* gethostbyname(sbyte* p0);

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern UInt16 htons(UInt16 p0);

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 closesocket(UInt32 p0);

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 send(UInt32 p0, sbyte* p1, Int32 p2, Int32 p3);

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 select(Int32 p0, fd_set* p1, fd_set* p2, fd_set* p3, timeval* p4);

        [DllImport("ws2_32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 recv(UInt32 p0, sbyte* p1, Int32 p2, Int32 p3);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void* realloc(void* p0, uint p1);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte* strcat(sbyte* p0, sbyte* p1);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 tolower(Int32 p0);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte* strchr(sbyte* p0, Int32 p1);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte* strrchr(sbyte* p0, Int32 p1);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 strcspn(sbyte* p0, sbyte* p1);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte* strtok(sbyte* p0, sbyte* p1);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 fclose(_iobuf* p0);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern _iobuf* fopen(sbyte* p0, sbyte* p1);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 atol(sbyte* p0);

        [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte* fgets(sbyte* p0, Int32 p1, _iobuf* p2);

        [DllImport("kernel32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 WideCharToMultiByte(UInt32 p0, UInt32 p1, UInt16* p2, Int32 p3, sbyte* p4, Int32 p5, sbyte* p6, Int32* p7);

        [DllImport("kernel32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 GetLocaleInfoA(UInt32 p0, UInt32 p1, sbyte* p2, Int32 p3);

        [DllImport("ole32.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern Int32 CoCreateInstance(_GUID* p0, IUnknown* p1, UInt32 p2, _GUID* p3, void** p4);

        /// <summary>
        /// The time functions here take and return time values as Int32, so they work with 32-bit
        /// time values.
        /// </summary>
        [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 abs(Int32 p0);

        [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern tm* gmtime(Int32* p0);

        [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 mktime(tm* p0);

        [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern double difftime(Int32 p0, Int32 p1);

        [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern tm* localtime(Int32* p0);

        [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 strftime(sbyte* p0, UInt32 p1, sbyte* p2, tm* p3);

        [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte* strdup(sbyte* p0);

        [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte* setlocale(Int32 p0, sbyte* p1);

        [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 time(Int32* p0);

        [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 toupper(Int32 p0);
        //-------------------------------------------

        public static sbyte* GetUnmanagedString(string value)
        {
            // A null pointer is returned when either caught exception occurs. A non-null result
            // was allocated by Marshal.StringToHGlobalAnsi, so it belongs with Marshal.FreeHGlobal
            // rather than the C runtime free.
            sbyte* ptr = null;
            try
            {
                IntPtr hglobal = Marshal.StringToHGlobalAnsi(value);
                ptr = (sbyte *)hglobal.ToPointer();

            }
            catch (ArgumentException)
            {}
            catch (OutOfMemoryException)
            {}

            return ptr;
        }
        /// <summary>
        /// The first Int32 of the GX_datetime is taken as the packed date that GX_year, GX_month
        /// and GX_day decode. The whole struct goes to the hour, minute and second accessors. The
        /// DateTime constructor throws if any component is out of range, so an unvalidated native
        /// value can raise here.
        /// </summary>
        public static DateTime GXDT2DT(GX_datetime* gxdt)
        {
            DateTime dt = new DateTime();

            dt = new DateTime( GX_year( (Int32)(*(Int32*)gxdt)),
                               GX_month((Int32)(*(Int32*)gxdt)),
                               GX_day(  (Int32)(*(Int32*)gxdt)),
                               GX_hour( *gxdt),
                               GX_minute(*gxdt),
                               GX_second(*gxdt));
            return dt;
        }

        /// <summary>
        /// Writes a terminator at buffer[*length], sends the buffer as a C string, and resets the
        /// length to 0. The buffer must therefore have room for length + 1 bytes. The result of
        /// GX_sendTCP is ignored and 0 is always returned.
        /// </summary>
        public static Int32 flushbuffer(Int32 socket, sbyte* buffer, Int32* length)
        {
            buffer[*length] = 0;
            GX_sendTCP(socket, buffer);
            *length = 0;
            return 0;
        }

        /// <summary>
        /// Flushes once the length reaches bufferSize - 1, which keeps one byte free for the
        /// terminator flushbuffer writes. For example, with bufferSize 512 the 511th character
        /// makes length 511, and the flush stores the NUL at index 511.
        /// </summary>
        public static Int32 sputc(sbyte ch, Int32 socket, sbyte* buffer, Int32 bufferSize, Int32* length)
        {
            buffer[*length] = ch;
            *length += 1;
            if (*length >= bufferSize - 1)
            {
                flushbuffer(socket, buffer, length);
            }
            return 0;
        }

        public static void GX_to64file(_iobuf* file, Int32 data, Int32 length, sbyte* buffer, Int32 bufferSize)
        {
            to64(data, length, 0, buffer, bufferSize, 0, file);
        }

        public static void GX_from64file(sbyte* source, _iobuf* file, sbyte* buffer)
        {
            from64(source, buffer, 0, file);
        }
        public static void GX_fromqpfile(sbyte* source, _iobuf* file, sbyte* buffer)
        {
            fromqp(source, buffer, 0, file);
        }
        /// <summary>
        /// The character pointer is read as a 32-bit value at offset 8 of the GX_cstr.
        /// </summary>
        public static sbyte* GX_cstr_str(GX_cstr* str)
        {
            return (sbyte*)*(int*)((nint)str + 8);
        }

        /// <summary>
        /// The pointer is read only after GX_cstr_setsize returns, so the caller receives whatever
        /// buffer the resize left in place.
        /// </summary>
        public static sbyte* GX_cstr_getbuffer(GX_cstr* str, UInt32 size)
        {
            GX_cstr_setsize(str, size);
            return (sbyte*)*(int*)((nint)str + 8);
        }

        /// <summary>
        /// The length comes from strlen, so the source must be NUL-terminated.
        /// </summary>
        public static void GX_cstr_strcpy(GX_cstr* str, sbyte* source)
        {
            GX_cstr_strncpy(str, source, strlen(source));
        }

        /// <summary>
        /// Copying an object onto itself is skipped. Otherwise the source's stored length at offset
        /// 4 is used instead of rescanning its text.
        /// </summary>
        public static GX_cstr* GX_cstr_cstrcpy(GX_cstr* target, GX_cstr* source)
        {
            if (target != source)
            {
                GX_cstr_strncpy(target, (sbyte*)*(int*)((nint)source + 8), (UInt32)(*(int*)((nint)source + 4)));
            }
            return target;
        }

        public static void GX_cstr_strcat(GX_cstr* str, sbyte* source)
        {
            uint length = strlen(source);
            GX_cstr_strncat(str, source, length);
        }

        public static void GX_cstr_free(GX_cstr* str)
        {
            go(str);
        }

        /// <summary>
        /// Returns 1 only for the characters ':' (58) and '.' (46), and 0 for everything else.
        /// </summary>
        public static short gq(sbyte ch)
        {
            short result = 0;
            switch (ch)
            {
                case 58:
                case 46:
                    result = 1;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Turns a day number into year, month and day using a calendar whose year starts in March.
        /// It is the inverse of gx_ymdtod. A day count of 0 or less skips the arithmetic and yields
        /// 0/0/0.
        /// </summary>
        public static void gx_dtoymd(Int32 days, Int16* year, Int16* month, Int16* day)
        {
            Int32 m;
            Int32 y;

            Int32 d = 0;

            m = 0;
            y = 0;
            if (days > 0)
            {
                // After subtracting the 1721119 offset, the code splits the count into 400-year
                // blocks of 146097 days and then 4-year blocks of 1461 days. Traced for 2451545,
                // this gives y = 19, r = 36465, days = 99, t = 1535, m = 10 and d = 1.
                days = days - 1721119;
                y = (days * 4 - 1) / 146097;
                Int32 t;
                Int32 r = (days * 4 - y * 146097 - 1) / 4;
                days = (r * 4 + 3) / 1461;
                t = (r * 4 - days * 1461 + 7) / 4 * 5;
                m = (t - 3) / 153;
                d = (t - m * 153 + 2) / 5;
                y = y * 100 + days;
                // Months 0 to 9 count from March, so they map to March through December. Values 10
                // and 11 are January and February of the following calendar year. In the traced
                // example, m = 10 becomes January and the year 1999 becomes 2000.
                if (m < 10)
                {
                    m = m + 3;
                }
                else
                {
                    m = m - 9;
                    y = y + 1;
                }
                // If any field comes out negative, the result falls back to 1/1/1.
                if (y < 0 || m < 0 || d < 0)
                {
                    *year = 1;
                    *month = 1;
                    *day = 1;
                    return;
                }
            }
            *year = (Int16)y;
            *month = (Int16)m;
            *day = (Int16)d;
        }

        /// <summary>
        /// Maps the 0/0/0 that gx_dtoymd produces for non-positive day counts to 1/1/1. This way
        /// GX_dtoymd(0) and gx_ymdtod(1, 1, 1) == 0 round-trip.
        /// </summary>
        public static void GX_dtoymd(Int32 days, Int16* year, Int16* month, Int16* day)
        {
            gx_dtoymd(days, year, month, day);
            if ((*year == 0) && (*month == 0) && (*day == 0))
            {
                *year = 1;
                *month = 1;
                *day = 1;
            }
        }
        /// <summary>
        /// Returns 0 and leaves value untouched when the variable is unset. Otherwise strcpy copies
        /// the whole variable, so value must be large enough for it, and trailing spaces, tabs, CR
        /// and LF are then trimmed.
        /// </summary>
        public static short GX_getenv(sbyte* name, sbyte* value)
        {
            sbyte* env = getenv(name);
            if (env == null)
            {
                return 0;
            }
            strcpy(value, env);
            GX_rmvwchar(value);
            return 1;
        }

        /// <summary>
        /// Gives seconds since midnight, or -1 when hours fall outside 0–23 or seconds outside
        /// 0–59. For example, 1:02:03 gives (60 + 2) * 60 + 3 = 3723.
        /// </summary>
        public static Int32 GX_hmstot(Int16 hours, Int16 minutes, Int16 seconds)
        {
            Int32 result = -1;
            if (hours > -1 && hours < 24 && minutes >= -1 && minutes < 60 && seconds > -1 && seconds < 60)
            {
                result = (hours * 60 + minutes) * 60 + seconds;
            }
            return result;
        }

        /// <summary>
        /// gethostname returns 0 on success and SOCKET_ERROR on failure, and that value is passed
        /// through narrowed to Int16.
        /// </summary>
        public static Int16 GX_getHostName(sbyte* name, Int32 length)
        {
            return (Int16)(gethostname(name, length));
        }

        /// <summary>
        /// A zero from GX_initTCP aborts with 0 before any connection attempt. The port is
        /// converted to network byte order with htons before it reaches gr.
        /// </summary>
        public static Int16 GX_connectTCP_Port(Int32* socket, sbyte* host, UInt16 port)
        {
            if (GX_initTCP() == 0)
            {
                return 0;
            }
            return gr(socket, host, htons(port));
        }

        /// <summary>
        /// Sets the socket to -1, which the session Deinit helpers test to decide whether a logout
        /// is still needed. Every call also calls WSACleanup, so calls here should stay balanced
        /// with the initialisation done on connect.
        /// </summary>
        public static void GX_disconnectTCP(Int32* socket)
        {
            closesocket((UInt32)(*socket));
            *socket = -1;
            WSACleanup();
        }
        
        /// <summary>
        /// A recipient is 24 bytes: the name GX_cstr at offset 0 and the address GX_cstr at offset
        /// 12. A null recipient is ignored by this helper and by the three that follow.
        /// </summary>
        public static void GX_Recipient_Init(GX_Recipient* recipient)
        {
            if (recipient != null)
            {
                GX_cstr_init((GX_cstr*)recipient);
                GX_cstr_init((GX_cstr*)((nint)recipient + 12));
            }
        }

        public static void GX_Recipient_Deinit(GX_Recipient* recipient)
        {
            if (recipient != null)
            {
                GX_cstr_free((GX_cstr*)recipient);
                GX_cstr_free((GX_cstr*)((nint)recipient + 12));
            }
        }

        /// <summary>
        /// The name is copied into the recipient's own string, so the caller keeps ownership of the
        /// argument.
        /// </summary>
        public static void GX_Recipient_SetName(GX_Recipient* recipient, sbyte* name)
        {
            if (recipient != null)
            {
                GX_cstr_strcpy((GX_cstr*)recipient, name);
            }
        }

        public static void GX_Recipient_SetAddress(GX_Recipient* recipient, sbyte* address)
        {
            if (recipient != null)
            {
                GX_cstr_strcpy((GX_cstr*)((nint)recipient + 12), address);
            }
        }

        /// <summary>
        /// Offset 0 holds the item count and offset 4 holds the 32-bit pointer to the recipient
        /// array. Zeroing does not free anything, so this is only for fresh memory or after Clear.
        /// </summary>
        public static void GX_RecipientCollection_Init(GX_RecipientCollection* collection)
        {
            if (collection != null)
            {
                *(int*)collection = 0;
                *(int*)((nint)collection + 4) = 0;
            }
        }

        public static void GX_RecipientCollection_Deinit(GX_RecipientCollection* collection)
        {
            GX_RecipientCollection_Clear(collection);
        }

        /// <summary>
        /// Deinitialises each 24-byte recipient, frees the array, and resets the collection to
        /// empty. A null collection is ignored.
        /// </summary>
        public static void GX_RecipientCollection_Clear(GX_RecipientCollection* collection)
        {
            if (collection != null)
            {
                Int32 offset, index = 0;
                if (0 < *(int *)collection)
                {
                    // items is the address of the array-pointer field, so *(int*)items yields the
                    // array itself.
                    GX_RecipientCollection* items = (GX_RecipientCollection *)((nint)collection + 4);
                    offset = 0;
                    do
                    {
                        GX_Recipient_Deinit((GX_Recipient * )(*(int *)items + offset));
                        index++;
                        offset = offset + 24;
                    } while (index < (*(int*)collection));
                }
                // When the count is 0 the pointer is 0, and free of a null pointer does nothing.
                free((void*)*(int *)((nint)collection + 4));
                GX_RecipientCollection_Init(collection);
            }
        }

        /// <summary>
        /// Items are copied one at a time through GX_RecipientCollection_Add, so recipients with an
        /// empty address are dropped and the target may end up shorter than the source. Passing the
        /// same collection as both target and source empties it, because Clear runs first.
        /// </summary>
        public static GX_RecipientCollection* GX_RecipientCollection_Copy(GX_RecipientCollection* target, GX_RecipientCollection* source)
        {
            GX_RecipientCollection_Clear(target);
            GX_RecipientCollection_Init(target);
            if (target != null && source != null)
            {
                Int32 index = 1;
                if (1 <= *(int*)source)
                {
                    do
                    {
                        GX_RecipientCollection_Add(target, GX_RecipientCollection_Item(source, index));
                        index++;
                    } while (index <= *(int*)source);
                }
            }
            return target;
        }

        /// <summary>
        /// Does nothing when the address is empty. An empty name is replaced by the address.
        /// </summary>
        public static void GX_RecipientCollection_New(GX_RecipientCollection* collection, sbyte* name, sbyte* address)
        {
            if (strlen(address) != 0)
            {
                if (strlen(name) == 0)
                {
                    name = address;
                }
                *(int*)collection = (*(int*)collection + 1);
                // The count is incremented before the realloc, so the new slot is at (count - 1) *
                // 24. For example, going from 2 to 3 items reallocates 72 bytes and initialises
                // the recipient at offset 48.
                Int32 items, count = *(int*)collection;
                items = (Int32) realloc((void*)*(int*)((nint)collection + 4), (UInt32) (count * 24));
                *(int*)((nint)collection + 4) = items;
                // The slot is initialised before its name and address are set, because the string
                // copies expect constructed GX_cstr objects.
                GX_Recipient_Init((GX_Recipient *) (items + *(int*)collection * 24 - 24));
                GX_Recipient_SetName((GX_Recipient *) (*(int*)((nint)collection + 4) + *(int*)collection * 24 - 24), name);
                GX_Recipient_SetAddress((GX_Recipient *)( * (int *)((nint )collection + 4) + * (int *)collection * 24 - 24), address);
            }
        }

        /// <summary>
        /// Skips a null collection or recipient and any recipient whose address is empty. Both
        /// strings are copied, so the argument stays owned by the caller.
        /// </summary>
        public static void GX_RecipientCollection_Add(GX_RecipientCollection* collection, GX_Recipient* recipient)
        {
            if (collection != null && recipient != null && strlen(GX_Recipient_GetAddress(recipient)) != 0)
            {
                *(int*)collection = *(int*)collection + 1;
                Int32 items, count = *(Int32*)collection;
                items = (Int32) realloc((void*)*(int*)((nint)collection + 4), (UInt32)(count * 24));
                *(int*)((nint)collection + 4) = items;
                // After the realloc, every slot address is recomputed from the pointer stored at
                // offset 4, because the array may have moved.
                GX_Recipient_Init((GX_Recipient*)(items + *(int*)collection * 24 - 24));
                // An empty name is replaced by the address, the same rule
                // GX_RecipientCollection_New applies.
                if (strlen(GX_Recipient_GetName(recipient)) != 0)
                {
                    GX_Recipient_SetName((GX_Recipient *) (*(int *)((nint )collection + 4) + * (int *)collection * 24 - 24), GX_Recipient_GetName(recipient));
                }
                else
                {
                    GX_Recipient_SetName((GX_Recipient * )(*(int *)((nint) collection + 4) + * (int *)collection * 24 - 24), GX_Recipient_GetAddress(recipient));
                }
                GX_Recipient_SetAddress((GX_Recipient *)(* (int *)((nint )collection + 4) + * (int *)collection * 24 - 24), GX_Recipient_GetAddress(recipient));
            }
        }

        /// <summary>
        /// The index is 1-based, so index 1 is at offset 0. An index outside 1..count, or an empty
        /// collection, returns null. The collection pointer itself is not checked.
        /// </summary>
        public static GX_Recipient* GX_RecipientCollection_Item(GX_RecipientCollection* collection, Int32 index)
        {
            Int32 count = *(Int32*)collection;
            if (count > 0 && index > 0 && index <= count)
            {
                return (GX_Recipient *)(*(int *)((nint ) collection + 4) + index * 24 - 24);
            }
            return null;
        }

        public static Int32 GX_RecipientCollection_GetCount(GX_RecipientCollection* collection)
        {
            return *(int*)collection;
        }

        /// <summary>
        /// Same layout as the recipient collection, except each array entry is a 12-byte GX_cstr.
        /// Unlike the recipient helpers, this function and the string-collection helpers after it
        /// do not test the collection pointer for null.
        /// </summary>
        public static void GX_StringCollection_Init (GX_StringCollection * collection)
        {
            *(int*)collection = 0;
            *(int*)((nint)collection + 4) = 0;
        }

        public static void GX_StringCollection_Deinit(GX_StringCollection* collection)
        {
            GX_StringCollection_Clear(collection);
        }

        /// <summary>
        /// Frees each string, then the array, and zeroes the count and pointer.
        /// </summary>
        public static void GX_StringCollection_Clear(GX_StringCollection* collection)
        {
            Int32 offset;
            Int32 index = 0;
            if (0 < *(int *)collection)
            {
                GX_StringCollection* items = (GX_StringCollection*)((nint)collection + 4);
                offset = 0;
                do
                {
                    GX_cstr_free((GX_cstr *)(offset + *(int *)items));
                    index++;
                    offset = offset + 12;
                } while (index < *(int*)collection);
            }
            free ((void*)*(int *)((nint)collection + 4));
            *(int*)collection = 0;
            *(int*)((nint)collection + 4) = 0;
        }

        /// <summary>
        /// A null target is returned as is. A null source just leaves the target cleared. Empty
        /// strings are dropped by Add, and passing the same collection as both empties it.
        /// </summary>
        public static GX_StringCollection* GX_StringCollection_Copy(GX_StringCollection* target, GX_StringCollection* source)
        {
            if (target != null)
            {
                GX_StringCollection_Clear(target);
                if (source != null)
                {
                    Int32 index = 1;
                    if (1 <= *(int*)source)
                    {
                        do
                        {
                            GX_StringCollection_Add(target, GX_StringCollection_Item(source, index));
                            index++;
                        } while (index <= *(int*)source);
                    }
                }
            }
            return target;
        }

        /// <summary>
        /// Empty strings are not stored. The new 12-byte slot at (count - 1) * 12 is initialised
        /// and then filled from the reallocated array pointer.
        /// </summary>
        public static void GX_StringCollection_Add(GX_StringCollection* collection, sbyte* value)
        {
            if (strlen(value) != 0)
            {
                *(int*)collection = *(int*)collection + 1;
                Int32 items, count = *(Int32*)collection;
                items = (Int32)realloc((void*)*(int*)((nint)collection + 4), (UInt32)(count * 12));
                *(int*)((nint)collection + 4) = items;
                GX_cstr_init((GX_cstr*)(items + *(int*)collection * 12 - 12));
                GX_cstr_strcpy((GX_cstr*)(*(int*)((nint)collection + 4) + *(int*)collection * 12 - 12), value);
            }
        }

        public static Int32 GX_StringCollection_GetCount(GX_StringCollection* collection)
        {
            return *(int *)collection;
        }

        /// <summary>
        /// Message layout: the From recipient at 0 (24 bytes), To at 24, CC at 32 and BCC at 40 (8
        /// bytes each), then subject at 48, text at 60 and HTML text at 72 (12-byte strings), and
        /// the attachment string collection at 84.
        /// </summary>
        public static void GX_MailMessage_Init(GX_MailMessage* message)
        {
            GX_Recipient_Init((GX_Recipient*)message);
            GX_RecipientCollection_Init((GX_RecipientCollection*)((nint)message + 24));
            GX_RecipientCollection_Init((GX_RecipientCollection*)((nint)message + 32));
            GX_RecipientCollection_Init((GX_RecipientCollection*)((nint)message + 40));
            GX_cstr_init((GX_cstr*)((nint)message + 48));
            GX_cstr_init((GX_cstr*)((nint)message + 60));
            GX_cstr_init((GX_cstr*)((nint)message + 72));
            *(int *)((nint )message + 84) = 0;
            *(int*)((nint)message + 84 + 4) = 0;
        }

        public static void GX_MailMessage_Deinit(GX_MailMessage* message)
        {
            GX_MailMessage_Clear(message);
        }

        /// <summary>
        /// The getters in this group return pointers into the message itself, so they stay valid
        /// only as long as the message and must not be freed separately.
        /// </summary>
        public static GX_Recipient* GX_MailMessage_GetFrom(GX_MailMessage* message)
        {
            return (GX_Recipient*)message;
        }

        public static GX_RecipientCollection* GX_MailMessage_GetTo(GX_MailMessage* message)
        {
            return (GX_RecipientCollection*)((nint)message + 24);
        }

        public static GX_RecipientCollection* GX_MailMessage_GetCC(GX_MailMessage* message)
        {
            return (GX_RecipientCollection*)((nint)message + 32);
        }

        public static GX_RecipientCollection* GX_MailMessage_GetBCC(GX_MailMessage* message)
        {
            return (GX_RecipientCollection*)((nint)message + 40);
        }

        public static void GX_MailMessage_SetSubject(GX_MailMessage* message, sbyte* subject)
        {
            GX_cstr_strcpy((GX_cstr*)((nint)message + 48), subject);
        }

        public static sbyte* GX_MailMessage_GetSubject(GX_MailMessage* message)
        {
            return GX_cstr_str((GX_cstr*)((nint)message + 48));
        }

        public static void GX_MailMessage_SetText(GX_MailMessage* message, sbyte* text)
        {
            GX_cstr_strcpy((GX_cstr*)((nint)message + 60), text);
        }

        public static sbyte* GX_MailMessage_GetText(GX_MailMessage* message)
        {
            return GX_cstr_str((GX_cstr*)((nint)message + 60));
        }

        public static void GX_MailMessage_SetHTMLText(GX_MailMessage* message, sbyte* html)
        {
            GX_cstr_strcpy((GX_cstr*)((nint)message + 72), html);
        }

        public static sbyte* GX_MailMessage_GetHTMLText(GX_MailMessage* message)
        {
            return GX_cstr_str((GX_cstr *)((nint )message + 72));
        }

        public static GX_StringCollection* GX_MailMessage_GetAttachments(GX_MailMessage* message)
        {
            return (GX_StringCollection*)((nint)message + 84);
        }

        /// <summary>
        /// Returns how many of the count characters were left when a case-insensitive mismatch
        /// stopped the loop, not a signed difference. Zero means the first count characters match.
        /// For example, "HeLLo" against "hello" with count 3 gives 0, while "abc" against "abd"
        /// gives 1.
        /// </summary>
        public static UInt32 GX_strnicmp(sbyte* first, sbyte* second, UInt32 count)
        {
            if (count != 0)
            {
                while (tolower((Int32)(*first)) == tolower((Int32)(*second)))
                {
                    first = (sbyte *)((nint ) first + 1);
                    second = (sbyte *)((nint ) second + 1);
                    count--;
                    if (count == 0)
                    {
                        break;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Searches case-insensitively and returns a pointer to the first match in text, or null.
        /// An empty pattern returns text at once.
        /// </summary>
        public static sbyte * GX_strstri (sbyte *text, sbyte *pattern)
        {
            UInt32 matched = 0;

            if (*text != 0)
            {
                do
                {
                    sbyte ch = pattern[matched];
                    if (ch == 0)
                    {
                        break;
                    }
                    if (tolower((Int32)(*text)) == tolower((Int32)ch))
                    {
                        matched++;
                    }
                    else if (matched != 0)
                    {
                        // On a mismatch after a partial match, text moves back to the start of
                        // that attempt and then forward one, so the search restarts at the next
                        // position. For example, with "aab" and "ab", the failed try at index 0
                        // moves on to index 1, where the match is found.
                        text = (sbyte *)((nint ) text - (int)matched);
                        matched = 0;
                    }
                    text = (sbyte *)((nint )text + 1);

                } while (*text != 0);
            }

            // The loop can end with the text exhausted, so the match counts only if the whole
            // pattern was consumed. The start is then text minus matched.
            if (pattern[matched] == 0)
            {
                return (sbyte*)((nint)text - (int)matched);
            }
            return null;
        }

        /// <summary>
        /// Replaces every occurrence of oldChar in place, using strchr to jump from one hit to the
        /// next.
        /// </summary>
        public static void gx_strreplace(sbyte* text, sbyte oldChar, sbyte newChar)
        {
            if (text != null)
            {
                while (true)
                {
                    text = strchr(text, oldChar);
                    if (text == null)
                    {
                        break;
                    }
                    *text = newChar;
                }
            }
        }

        /// <summary>
        /// Tests each start position where the pattern still fits, comparing with GX_strnicmp. The
        /// pattern length is narrowed to short.
        /// </summary>
        public static sbyte* GXstristr(sbyte* text, sbyte* pattern)
        {
            sbyte* last;
            short length = (short) strlen(pattern);
            // last is the final start position, text + strlen(text) - length. For a 10-character
            // text and a 3-character pattern, positions 0 to 7 are tried. A pattern longer than
            // the text puts last before text, so null is returned.
            last = (sbyte *)((nint )(Int32)strlen(text) + ((nint )text - length));
            if ((nuint)text <= (nuint)last)
            {
                do
                {
                    if (GX_strnicmp(text, pattern, (UInt32)length) == 0)
                    {
                        return text;
                    }
                    text = (sbyte *)((nint )text + 1);

                } while ((nuint)text <= (nuint)last);
            }
            return null;
        }

        /// <summary>
        /// Strips the directory part in place. A backslash (92) takes priority over a slash (47).
        /// For example, "C:\dir\file.txt" becomes "file.txt", and "a/b\c/d" becomes "c/d" because
        /// the last backslash wins even when a slash follows it.
        /// </summary>
        public static sbyte* GXStripPath(sbyte* path)
        {
            sbyte* separator = strrchr(path, 92);
            if (separator == null)
            {
                separator = strrchr(path, 47);
            }
            if (separator != null)
            {
                strcpy(path, (sbyte *)((nint ) separator + 1));
            }
            return path;
        }

        /// <summary>
        /// Receives up to 512 bytes into response, which must be at least that large. Returns 1
        /// only when the reply starts with '+' (43), as POP3 positive replies do. A failed receive
        /// or a '-' reply returns 0.
        /// </summary>
        public static Int16 GX_POP3ReceiveResult(Int32 socket, Int16 timeout, sbyte* response)
        {
            if (GX_receiveTCP(socket, response, 512, timeout) != 0)
            {
                return (Int16)(((*response == 43)) ? 1 : 0);
            }
            return 0;
        }

        /// <summary>
        /// Sends the command, then reads and classifies the reply. A send failure returns 0 without
        /// reading anything.
        /// </summary>
        public static Int16 GX_POP3SendResult(sbyte* command, Int32 socket, Int16 timeout, sbyte* response)
        {
            if (GX_sendTCP(socket, command) != 0)
            {
                return GX_POP3ReceiveResult(socket, timeout, response);
            }
            return 0;
        }

        /// <summary>
        /// An int at offset 320 holds the socket. Unless it is -1, the session logs out before the
        /// strings at offsets 0 (host), 16 (user name), 28 and 40 (attachment directory) are freed.
        /// </summary>
        public static void GX_POP3Session_Deinit(GX_POP3Session* session)
        {
            if (*(int*)((nint)session + 320) != -1)
            {
                GX_POP3Session_Logout(session);
            }
            GX_cstr_free((GX_cstr*)session);
            GX_cstr_free((GX_cstr*)((nint)session + 16));
            GX_cstr_free((GX_cstr*)((nint)session + 28));
            GX_cstr_free((GX_cstr*)((nint)session + 40));
        }

        /// <summary>
        /// The byte at offset 8 records that the pointer at offset 0 is owned. Clearing it after
        /// free makes a second call do nothing.
        /// </summary>
        public static void GXfreeBigBuf(GX_BigBuffer* buffer)
        {
            if (*(sbyte*)((nint)buffer + 8) != 0)
            {
                free((void*)*(int*)buffer);
                *(sbyte*)((nint)buffer + 8) = 0;
            }
        }

        /// <summary>
        /// Allocates the size stored at offset 4 and sets the ownership flag only on success.
        /// Calling it again without GXfreeBigBuf replaces the stored pointer without releasing the
        /// old block.
        /// </summary>
        public static Int16 GXallocBigBuf(GX_BigBuffer* buffer)
        {
            int data = (int)malloc((uint)(*(int*)((nint)buffer + 4)));
            *(int*)buffer = data;
            if (data == 0)
            {
                return 0;
            }
            *(sbyte*)((nint)buffer + 8) = 1;
            return 1;
        }

        /// <summary>
        /// Returns a pointer into text just past the first case-insensitive occurrence of name. For
        /// example, text "x-name=foo" with name "name=" points at "foo". Returns null when name is
        /// absent.
        /// </summary>
        public static sbyte* GXargumentValue(sbyte* text, sbyte* name)
        {
            sbyte* position = GXstristr(text, name);
            if (position == null)
            {
                return null;
            }
            return (sbyte*)((int)strlen(name) + (nint)position);
        }

        /// <summary>
        /// Session layout used below: host string at 0, port at 12, user name at 16, new-message
        /// count at 52, attachment directory at 40, error code at 60, error text at 62 and timeout
        /// at 324.
        /// </summary>
        public static sbyte* GX_POP3Session_GetHost(GX_POP3Session* session)
        {
            return GX_cstr_str((GX_cstr*)session);
        }

        public static UInt16 GX_POP3Session_GetPort(GX_POP3Session* session)
        {
            return *(UInt16*)((nint)session + 12);
        }

        public static sbyte* GX_POP3Session_GetUserName(GX_POP3Session* session)
        {
            return GX_cstr_str((GX_cstr*)((nint)session + 16));
        }

        public static void GX_POP3Session_SetNewMessages(GX_POP3Session* session, Int16 newMessages)
        {
            *(short*)((nint)session + 52) = newMessages;
        }

        public static Int16 GX_POP3Session_GetNewMessages(GX_POP3Session* session)
        {
            return *(short*)((nint)session + 52);
        }

        public static sbyte* GX_POP3Session_GetAttachDir(GX_POP3Session* session)
        {
            return GX_cstr_str((GX_cstr*)((nint)session + 40));
        }

        public static Int16 GX_POP3Session_GetTimeout(GX_POP3Session* session)
        {
            return *(short *)((nint)session + 324);
        }

        public static Int16 GX_POP3Session_GetErrCode(GX_POP3Session* session)
        {
            return *(short*)((nint)session + 60);
        }

        /// <summary>
        /// The error description is a character array stored inline at offset 62 of the session,
        /// not a GX_cstr. The pointer is only valid as long as the session.
        /// </summary>
        public static sbyte* GX_POP3Session_GetErrDescription(GX_POP3Session* session)
        {
            return (sbyte*)((nint)session + 62);
        }

        /// <summary>
        /// The display setting is ignored, and the matching getter always reports 0.
        /// </summary>
        public static void GX_POP3Session_SetErrDisplay(GX_POP3Session* session, Int16 display)
        {
            
        }

        public static short GX_POP3Session_GetErrDisplay(GX_POP3Session* session)
        {
            return 0;
        }
        
        /// <summary>
        /// Walks back from the last character and writes a terminator after the last byte that is
        /// not a space, tab, CR or LF. For example, "abc \r\n" becomes "abc", and a string made
        /// only of such characters becomes empty.
        /// </summary>
        public static void GX_rmvwchar(sbyte* text)
        {
            uint index = strlen(text);
            if (index != 0)
            {
                index--;
                while (true)
                {
                    sbyte ch = text[index];
                    if (ch != 32 && ch != 9 && ch != 13 && ch != 10)
                    {
                        text[index + 1] = 0;
                        break;
                    }
                    if (index == 0)
                    {
                        text[0] = 0;
                        break;
                    }
                    index--;
                }
            }
        }

        /// <summary>
        /// Skips only spaces and tabs, not CR or LF. Returns a pointer into the same string without
        /// changing it.
        /// </summary>
        public static sbyte* GX_skipspc(sbyte* text)
        {
            sbyte* current = text;

            while (true)
            {
                sbyte ch = *current;
                if (ch != 32 && ch != 9)
                {
                    break;
                }
                current = (sbyte*)(1 + current);
            }
            return current;
        }

        /// <summary>
        /// Copies the next piece of *source into chunk and advances *source past it, returning 0
        /// once nothing is left. For example, with chunkSize 4 and "abcdef", the first call yields
        /// "abc", the second "def", and the third returns 0.
        /// </summary>
        public static short GX_getNextChunk(sbyte* chunk, sbyte** source, UInt32 chunkSize)
        {
            uint remaining = strlen(*source);
            if (remaining == 0)
                return 0;

            // limit leaves room in chunk for the terminator. Because strncpy does not terminate a
            // truncated copy, the terminator is written explicitly in that branch.
            uint limit = chunkSize - 1;
            if (limit < remaining)
            {
                strncpy(chunk, *source, limit);
                chunk[chunkSize - 1] = 0;
                *source = *source + ((int)chunkSize - 1);
            }
            else
            {
                // remaining + 1 bytes include the source's own terminator, so this branch needs no
                // explicit NUL.
                strncpy(chunk, *source, remaining + 1);
                *source = *source + (int)remaining;
            }
            return 1;
        }
        
        /// <summary>
        /// Sends the command and returns the classified reply from GX_SMTPReceiveResult. A send
        /// failure returns 0.
        /// </summary>
        public static Int16 GX_SMTPSendResult(sbyte * command, Int32 socket, Int16 timeout, sbyte * response)
        {
            if (GX_sendTCP(socket, command) != 0)
            {
                return GX_SMTPReceiveResult(socket, timeout, response);
            }
            return 0;
        }

        /// <summary>
        /// The socket is at offset 340. Unless it is -1, the session logs out before freeing the
        /// strings at 0 (host), 20 (user name), 32 and 68 (attachment directory) and the sender
        /// recipient at 44, which fills bytes 44 to 67.
        /// </summary>
        public static void GX_SMTPSession_Deinit(GX_SMTPSession* session)
        {
            if (*(int*)((nint)session + 340) != -1)
            {
                GX_SMTPSession_Logout(session);
            }
            GX_cstr_free((GX_cstr*)session);
            GX_cstr_free((GX_cstr*)((nint)session + 20));
            GX_cstr_free((GX_cstr*)((nint)session + 32));
            GX_cstr_free((GX_cstr*)((nint)session + 68));
            GX_Recipient_Deinit((GX_Recipient*)((nint)session + 44));
        }

        public static sbyte* GX_SMTPSession_GetHost(GX_SMTPSession* session)
        {
            return GX_cstr_str((GX_cstr *)session);
        }

        /// <summary>
        /// Layout read by these accessors: port at 12, authentication flag at 14, hide-attachments
        /// flag at 16, error code at 80, error text inline at 82 and timeout at 344.
        /// </summary>
        public static UInt16 GX_SMTPSession_GetPort(GX_SMTPSession* session)
        {
            return *(UInt16*)((nint)session + 12);
        }

        public static void GX_SMTPSession_SetAuthentication(GX_SMTPSession* session, Int16 authentication)
        {
            *(short*)((nint)session + 14) = authentication;
        }

        public static Int16 GX_SMTPSession_GetAuthentication(GX_SMTPSession* session)
        {
            return *(short*)((nint)session + 14);
        }

        public static void GX_SMTPSession_SetHideAttachments(GX_SMTPSession* session, Int16 hideAttachments)
        {
            *(short*)((nint)session + 16) = hideAttachments;
        }

        public static Int16 GX_SMTPSession_GetHideAttachments(GX_SMTPSession* session)
        {
            return *(short*)((nint)session + 16);
        }

        public static sbyte* GX_SMTPSession_GetUserName(GX_SMTPSession* session)
        {
            return GX_cstr_str((GX_cstr*)((nint)session + 20));
        }

        public static GX_Recipient* GX_SMTPSession_GetSender(GX_SMTPSession* session)
        {
            return (GX_Recipient*)((nint)session + 44);
        }

        public static sbyte* GX_SMTPSession_GetAttachDir(GX_SMTPSession* session)
        {
            return GX_cstr_str((GX_cstr*)((nint)session + 68));
        }

        public static Int16 GX_SMTPSession_GetTimeout(GX_SMTPSession* session)
        {
            return *(short *)((nint)session + 344);
        }

        public static Int16 GX_SMTPSession_GetErrCode(GX_SMTPSession* session)
        {
            return *(short*)((nint)session + 80);
        }

        /// <summary>
        /// As with the POP3 session, this is an inline character array inside the session, not a
        /// separately allocated string.
        /// </summary>
        public static sbyte* GX_SMTPSession_GetErrDescription(GX_SMTPSession* session)
        {
            return (sbyte*)((nint)session + 82);
        }

        /// <summary>
        /// The argument is ignored and 0 is returned. The matching getter does nothing.
        /// </summary>
        public static Int16 GX_SMTPSession_SetErrDisplay(GX_SMTPSession* session, Int16 display)
        {
            return 0;
        }

        public static void GX_SMTPSession_GetErrDisplay(GX_SMTPSession* session)
        {

        }

        /// <summary>
        /// Copies at most length characters in upper case and stops after copying the source's
        /// terminator. For example, "ab" with length 5 gives "AB".
        /// </summary>
        public static sbyte * gx_upper(sbyte* target, sbyte* source, UInt32 length)
        {
            UInt32 index = 0;
            if (0 < length)
            {
                sbyte ch;
                do
                {
                    ch = (sbyte) toupper(source[index]);
                    target[index] = ch;
                    if (ch == 0)
                    {
                        break;
                    }
                    index++;
                } while (index < length);
            }

            // target[length] is always written, so target needs length + 1 bytes even when the
            // source is shorter.
            target[length] = 0;
            return target;
        }

        /// <summary>
        /// Returns 1 for a valid Gregorian date and 0 otherwise. Any year below 1 is rejected.
        /// </summary>
        public static Int16 GX_vdate(Int16 year, Int16 month, Int16 day)
        {
            short februaryLimit;
            // 1/1/1 is accepted at once. It is also the date the day-number conversions map to and
            // from 0. Other dates in year 1 go through the normal checks.
            if (year == 1)
            {
                if (month == 1 && day == 1)
                    return 1;
            }
            else if (year < 1)
                return 0;

            // februaryLimit is one more than February's last day. For example, 2000 is a leap
            // year, so the limit is 30 and the 29th passes. 1900 is divisible by 100 but not by
            // 400, so the limit is 29 and the 29th fails.
            if (year % 4 == 0 && year % 100 != 0 || year % 400 == 0)
                februaryLimit = 30;
            else
                februaryLimit = 29;

            // Day 31 passes only in the seven 31-day months, and any February day must be below
            // the limit. So April 31 and February 30 both return 0.
            if (month > 0 && month < 13 && day > 0 && day < 32)
            {
                if (day < 31 || month == 1 || month == 3 || month == 5 || month == 7 || month == 8 || month == 10 || month == 12)
                    if (day < februaryLimit || month != 2)
                        return 1;
            }
            return 0;
        }

        /// <summary>
        /// Converts a date to the day number that gx_dtoymd decodes. Invalid dates and 1/1/1 both
        /// give 0.
        /// </summary>
        public static Int32 gx_ymdtod(Int16 year, Int16 month, Int16 day)
        {
            Int32 m, y, century, yearDays;

            Int32 dayPart = 0;
            yearDays = 0;
            if (GX_vdate(year, month, day) != 0)
            {
                if (year != 1 || month != 1 || day != 1)
                {
                    y = year;
                    m = month;
                    Int16 d = day;
                    // The year is shifted to start in March, so January and February count as
                    // months 10 and 11 of the previous year. For 2000-01-01 this gives m = 10 and
                    // y = 1999.
                    if (m > 2)
                    {
                        m = m - 3;
                    }
                    else
                    {
                        m = m + 9;
                        y = y - 1;
                    }
                    century = y / 100;
                    // Tracing 2000-01-01: century 19, yearDays = 99 * 1461 / 4 + 19 * 146097 / 4 =
                    // 36159 + 693960 = 730119, and dayPart = 1 + 1532 / 5 + 1721119 = 1721426. The
                    // total, 2451545, is the Julian Day Number of that date.
                    yearDays = (y - century * 100) * 1461 / 4 + century * 146097 / 4;
                    dayPart = d + (m * 153 + 2) / 5 + 1721119;
                }
            }
            return dayPart + yearDays;
        }
    }
}
