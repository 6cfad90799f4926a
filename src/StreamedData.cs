using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Pololu.UsbWrapper;

namespace Pololu.Jrk
{
    public class StreamedData
    {
        private jrkVariablesWithTime[] buffer;
        private int bufferPosition;

        int sizeInternal;
        public int BufferSize { get { return buffer.Length; } }
        /// <summary>
        /// The number of readings stored, at most BufferSize
        /// </summary>
        public int Size
        {
            get
            {
                return this.sizeInternal;
            }
        }

        public StreamedData(int memorySize)
        {
            buffer = new jrkVariablesWithTime[memorySize];
            Reset();
        }
        public StreamedData(jrkVariablesWithTime[] data, int idx, int size)
        {
            // Within a constructor, buffer is still null here, so a new array the length of data
            // is always allocated. Clone therefore never shares storage with its source.
            if (buffer == null || data.Length != buffer.Length)
                buffer = new jrkVariablesWithTime[data.Length];
            data.CopyTo(buffer, 0);
            bufferPosition = idx;
            this.sizeInternal = size;
        }

        public StreamedData Clone()
        {
            return new StreamedData(buffer, bufferPosition, sizeInternal);
        }

        /// <summary>
        /// Clears the data structure
        /// </summary>
        public void Reset()
        {
            bufferPosition = 0;
            sizeInternal = 0;
        }
        public void Add(jrkVariablesWithTime reading)
        {
            buffer[bufferPosition] = reading;
            // bufferPosition always points at the slot to be overwritten next, which is also the
            // oldest reading once the buffer is full.
            bufferPosition = (bufferPosition + 1) % BufferSize;
            if (sizeInternal < BufferSize)
                sizeInternal++;
        }
        private int GetBufferIdx(int idx)
        {
            // idx is relative to the write head: bufferPosition + BufferSize - 1 is the newest
            // slot. Negative idx values are wrapped back into range. With BufferSize 10,
            // bufferPosition 2 and idx -5, (2 - 5) % 10 = -3, and adding 10 gives 7.
            int bufIdx = (bufferPosition + idx) % BufferSize;
            if (bufIdx < 0)
                bufIdx += BufferSize;
            return bufIdx;
        }

        /// <summary>
        /// Gets plottable points. The jrkVariablesWithTime t is converted so that the times in these points are referenced back in time to the new reading.
        /// </summary>
        /// <param name="maxPoints">The maximum number of points to return</param>
        /// <param name="pidPeriod">The time between ticks of the jrk's pid loop</param>
        /// <returns></returns>
        public List<jrkVariablesWithTime> GetData(int newestTime, int oldestTime, int maxPoints, int pidPeriod)
        {
            int bufferPosition = this.bufferPosition;//save it so it's not changed after on another thread
            int newestIdx = BufferSize - 1;//inclusive
            // Size readings end at index BufferSize - 1, so the oldest stored reading is at
            // BufferSize - Size. With BufferSize 1000 and Size 300, that is indices 700..999.
            int oldestIdx = newestIdx + 1 - Size;//inclusive
            if (maxPoints > BufferSize)
                maxPoints = BufferSize;

            List<jrkVariablesWithTime> toDraw = new List<jrkVariablesWithTime>(maxPoints);

            ushort newestCount = buffer[GetBufferIdx(BufferSize - 1)].vars.pidPeriodCount;
            int timePoint;
            for (int idx = BufferSize - 1; idx >= BufferSize - Size; idx--)
            {
                // The ushort cast makes the count difference wrap, so a pid counter that rolled
                // over still gives a small positive age. With newest 5 and older 65534, (ushort)(5
                // - 65534) = 7. The result is negated so older readings get negative times.
                timePoint = -((ushort)(newestCount - buffer[GetBufferIdx(idx)].vars.pidPeriodCount)) * pidPeriod;
                // newestTime and oldestTime are on the same scale as timePoint: zero at the newest
                // reading and negative going back. The newest bound narrows to the lowest index
                // still at or after newestTime.
                if (timePoint >= newestTime)
                    if (idx < newestIdx)
                        newestIdx = idx;

                if (timePoint <= oldestTime)
                    if (idx > oldestIdx)
                        oldestIdx = idx;
            }

            // This is the buffer stride per returned point. A window of 600 readings with
            // maxPoints 200 gives 3.0, so every third reading is taken. It is clamped to 1 so that
            // a short window never returns the same reading twice.
            float idxPerPoint = (float)(newestIdx - oldestIdx + 1) / maxPoints;
            if (idxPerPoint < 1)
                idxPerPoint = 1;

            float idx2 = oldestIdx;
            int lastCount = -1;
            // idx2 is a float so that fractional strides spread evenly over the window, and each
            // step is rounded to the nearest stored reading.
            while ((int)Math.Round(idx2) <= newestIdx)
            {
                jrkVariablesWithTime reading = buffer[GetBufferIdx((int)Math.Round(idx2))];
                // Consecutive readings with the same pidPeriodCount would land on the same time.
                // Only the first of each run is kept, so the list never holds two points at one x
                // value.
                if (reading.vars.pidPeriodCount != lastCount)
                {
                    // This assigns to a copy taken from the buffer, because the struct was read by
                    // value. The stored reading keeps its original time, which is what
                    // GetData(int) relies on.
                    reading.time = -((ushort)(newestCount - reading.vars.pidPeriodCount)) * pidPeriod;
                    toDraw.Add(reading);
                    lastCount = reading.vars.pidPeriodCount;
                }
                idx2 += idxPerPoint;
            }

            // bufferPosition was captured at entry. If Add ran in the meantime, the indices above
            // were computed against a moved head, so callers must handle a null result.
            if (bufferPosition != this.bufferPosition)//if new points were added while we did the calculation, discard the answer
                return null;
            return toDraw;
        }

        /// <summary>
        /// For an idx between 0 and BufferSize, returns the stored reading at that position,
        /// where BufferSize - 1 is the newest reading and lower indices are further back in time.
        /// Assumes the time hasn't been changed by some previous function
        /// </summary>
        public jrkVariablesWithTime GetData(int idx)
        {
           return buffer[GetBufferIdx(idx)];
        }
    }
}
