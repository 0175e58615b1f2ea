/*
 * Keeps bytes in a fixed-size array with a fill count: writes append at DataCount, Clear(count)
 * drops bytes from the front by shifting the rest down, and GetBytes copies out what is held.
 * LoginUser keeps app-wide name and flag values.
 */
using System;

namespace BrisaZo.Common
{
    public class DynamicBufferManager
    {
        /// <summary>
        /// 缓存
        /// </summary>
        public byte[] Buffer { get; set; }
        /// <summary>
        /// 缓存数据量
        /// </summary>
        public int DataCount { get; set; }

        /// <param name="bufferSize">缓存大小</param>
        public DynamicBufferManager(int bufferSize)
        {
            DataCount = 0;
            Buffer = new byte[bufferSize];
        }
        /// <summary>
        /// 缓存数据量
        /// </summary>
        /// <returns></returns>
        public int GetDataCount()
        {
            return DataCount;
        }
        /// <summary>
        /// 剩余空间
        /// </summary>
        /// <returns></returns>
        public int GetReserveCount()
        {
            return Buffer.Length - DataCount;
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        public void Clear()
        {
            DataCount = 0;
        }
        /// <summary>
        /// 按尺寸清除缓存
        /// </summary>
        /// <param name="count"></param>
        public void Clear(int count)
        {
            // 0, -1 or any count at least DataCount empties the buffer; otherwise, e.g. DataCount
            // 10 and Clear(4), bytes 4–9 move to 0–5 and 6 remain.
            if ((count >= DataCount) | (count == -1) | (count == 0))
            {
                DataCount = 0;
            }
            else
            {
                Array.Copy(Buffer, count, Buffer, 0, DataCount - count);
                DataCount -= count;
            }
        }
        /// <summary>
        /// 数据压栈
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        public void WriteBuffer(byte[] buffer, int offset, int count)
        {
            // Room must exceed count strictly: with capacity 8 and 5 bytes held, a 3-byte write is
            // dropped with no signal.
            if (GetReserveCount() > count)
            {
                Array.Copy(buffer, offset, Buffer, DataCount, count);
                DataCount += count;
            }
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        public byte[] GetBytes()
        {
            // Returns a new array of exactly DataCount bytes, so later writes do not change it.
            byte[] RetBytes = new byte[DataCount];
            Array.Copy(Buffer, RetBytes, DataCount);
            return RetBytes;
        }
    }
    /// <summary>
    /// App应用中的共用
    /// </summary>
    public static class LoginUser
    {
        public static string SystemName = "JYDAM AI 配置软件";
        public static int RegFlag = 1;

    }
}
