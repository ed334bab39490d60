/*
 * Carries length-prefixed binary frames in both directions over a single Stream, after a four-byte
 * greeting exchange. Start sends the greeting and reads the peer's greeting. A match triggers a
 * SetMaxLength control frame, then the loop cbReadLength → cbRead → cbReadLength runs until a read
 * fails or returns 0, which reports Disconnected. Payloads whose first four bytes are zero are
 * decoded as named control commands; the rest go to the Data callback. Writes are serialized
 * through fSending and fSendQueue under lock(fStream), so at most one BeginWrite is outstanding
 * and frames go out in call order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;

namespace BranoMex.SDK.ZeroConf.Server
{
    public class StreamWorker
    {
        private IStreamWorkerCallbacks fCallbacks;
        private int fIdGen;
        /// <summary>
        /// Four-byte buffer reused for both the greeting and every length prefix. This works
        /// because only one read is pending at any time.
        /// </summary>
        private byte[] fLength = new byte[4];
        /// <summary>
        /// Largest incoming payload accepted (1 MiB by default). A longer frame disconnects the
        /// peer. The value is sent to the peer once, during the greeting, so a later change is not
        /// advertised.
        /// </summary>
        private int fMaxLength = 1024 * 1024;
        /// <summary>
        /// Stays -1 until the peer's SetMaxLength arrives. While it is ≤ 0, SendData does no size
        /// check.
        /// </summary>
        private int fRemoteMaxLength = -1;
        /// <summary>
        /// True while a BeginWrite is in flight. New data is queued instead of written while this
        /// is set.
        /// </summary>
        private volatile bool fSending;
        private Queue<byte[]> fSendQueue = new Queue<byte[]>();
        /// <summary>
        /// Number of bytes already filled in the buffer being read. All three read callbacks share
        /// it, and each resets it to 0 before starting a new buffer.
        /// </summary>
        private int fStart = 0;
        private bool fStarted = false;
        private Stream fStream;
        private Object fUserData;

        /// <summary>
        /// Completes one payload read. Short reads are resumed at offset fStart until data is full.
        /// The payload is then dispatched and the next 4-byte length read begins.
        /// </summary>
        private void cbRead(IAsyncResult ar)
        {
            int r;
            byte[] data = (byte[])ar.AsyncState;
            try
            {
                r = fStream.EndRead(ar);
            }
            catch (ObjectDisposedException) { fCallbacks.Disconnected(this); return; }
            catch (IOException) { fCallbacks.Disconnected(this); return; }

            if (r == 0)
            {
                fCallbacks.Disconnected(this);
                return;
            }
            // Partial read: continue filling the rest of the same buffer from where the last read
            // stopped.
            if (fStart + r < data.Length)
            {
                fStart += r;
                try
                {
                    fStream.BeginRead(data, fStart, data.Length - fStart, new AsyncCallback(cbRead), data);
                }
                catch (ObjectDisposedException) { fCallbacks.Disconnected(this); return; }
                catch (IOException) { fCallbacks.Disconnected(this); return; }
            }
            else
            {
                try
                {
                    // A payload longer than 8 bytes that begins with four zero bytes is a control
                    // frame, as built by SendControlPackage. A zero marker alone is not enough,
                    // because of the length check.
                    if (data.Length > 8 && data[0] == 0 && data[1] == 0 && data[2] == 0 && data[3] == 0)
                    {
                        ControlPackage(data);
                    }
                    else
                    {
                        fCallbacks.Data(this, data);
                    }
                }
                catch { }
                // Any exception from decoding or from the callbacks is swallowed just above, so
                // one bad frame does not stop the read loop.
                try
                {
                    fStart = 0;
                    fStream.BeginRead(fLength, 0, 4, new AsyncCallback(cbReadLength), null);
                }
                catch (ObjectDisposedException) { fCallbacks.Disconnected(this); return; }
                catch (IOException) { fCallbacks.Disconnected(this); return; }

            }
        }

        /// <summary>
        /// Collects the 4-byte little-endian length prefix, then starts reading exactly that many
        /// payload bytes.
        /// </summary>
        private void cbReadLength(IAsyncResult ar)
        {
            int r;
            try
            {
                r = fStream.EndRead(ar);
            }
            catch (ObjectDisposedException) { fCallbacks.Disconnected(this); return; }
            catch (IOException) { fCallbacks.Disconnected(this); return; }

            if (r == 0)
            {
                fCallbacks.Disconnected(this);
                return;
            }
            if (fStart + r < 4)
            {
                fStart += r;
                try
                {
                    fStream.BeginRead(fLength, fStart, 4 - fStart, new AsyncCallback(cbReadLength), null);
                }
                catch (ObjectDisposedException) { fCallbacks.Disconnected(this); return; }
                catch (IOException) { fCallbacks.Disconnected(this); return; }
            }
            else
            {
                // Little-endian decode: bytes 10 00 00 00 give 16, so the next read asks for 16
                // payload bytes.
                Int32 len = Int32FromBuffer(fLength, 0);
                if (len > fMaxLength)
                {
                    fCallbacks.Disconnected(this);
                    return;
                }
                byte[] data = new byte[len > 0 ? len : 0];
                try
                {
                    // A zero or negative length carries no payload. It is skipped, and the next
                    // prefix is read straight away.
                    if (len <= 0)
                    {
                        // restart Read
                        fStart = 0;
                        fStream.BeginRead(fLength, 0, 4, new AsyncCallback(cbReadLength), null);
                    }
                    else
                    {
                        fStart = 0;
                        fStream.BeginRead(data, fStart, data.Length, new AsyncCallback(cbRead), data);
                    }
                }
                catch (ObjectDisposedException) { fCallbacks.Disconnected(this); return; }
                catch (IOException) { fCallbacks.Disconnected(this); return; }
            }
        }

       /// <summary>
       /// Finishes one write, then starts the next queued frame, or clears fSending if the queue is
       /// empty. Holding lock(fStream) here and in SendData keeps the flag and the queue
       /// consistent, so no frame is left stranded.
       /// </summary>
       private void cbWrite(IAsyncResult ar)
        {
            try
            {
                fStream.EndWrite(ar);
            }
            catch (ObjectDisposedException)
            {
                fCallbacks.Disconnected(this);
                return;
            }
            catch (IOException)
            {
                fCallbacks.Disconnected(this);
                return;
            }
            lock (fStream)
            {
                if (fSendQueue.Count > 0)
                {
                    byte[] data = fSendQueue.Dequeue();
                    try
                    {
                        fStream.BeginWrite(data, 0, data.Length, new AsyncCallback(cbWrite), null);
                    }
                    catch (IOException)
                    {
                        fCallbacks.Disconnected(this);
                    }
                    catch (ObjectDisposedException)
                    {
                        fCallbacks.Disconnected(this);
                    }
                }
                else
                {
                    fSending = false;
                }
            }
        }

        /// <summary>
        /// Handles a decoded control frame. SetMaxLength is consumed here to set fRemoteMaxLength;
        /// every other command name is passed to ControlCommand.
        /// </summary>
        private void ControlPackage(byte[] aData)
        {
            String name;
            KeyValuePair<string, byte[]>[] args;

            // Offset 4 skips the zero marker, so decoding starts at the name length.
            DecodeData(aData, 4, out name, out args);

            // Max length?
            if (name == "SetMaxLength")
            {
                foreach (KeyValuePair<string, byte[]> kv in args)
                {
                    if (kv.Key == "Length")
                        fRemoteMaxLength = Int32FromBuffer(kv.Value);
                }
            }
            else
            {
                fCallbacks.ControlCommand(this, name, args);
            }
        }

        /// <summary>
        /// Reads the peer's 4-byte greeting into fLength, resuming after short reads the same way
        /// cbReadLength does.
        /// </summary>
        private void cbWelcomeRead(IAsyncResult ar)
        {
            int r;
            try
            {
                r = fStream.EndRead(ar);
            }
            catch (ObjectDisposedException) { fCallbacks.Disconnected(this); return; }
            catch (IOException) { fCallbacks.Disconnected(this); return; }

            if (r == 0)
            {
                fCallbacks.Disconnected(this);
                return;
            }
            if (fStart + r < 4)
            {
                fStart += r;
                try
                {
                    fStream.BeginRead(fLength, fStart, 4 - fStart, new AsyncCallback(cbWelcomeRead), null);
                }
                catch (ObjectDisposedException) { fCallbacks.Disconnected(this); return; }
                catch (IOException) { fCallbacks.Disconnected(this); return; }
            }
            else
            {
                // These must equal the four bytes Start sends. Any other greeting disconnects
                // without entering the frame loop.
                if (fLength[0] != 0x52 || fLength[1] != 0x4F || fLength[2] != 0x53 || fLength[3] != 0x57)
                {
                    fCallbacks.Disconnected(this);
                }
                else
                {
                    try
                    {
                        // Tells the peer our fMaxLength as a 4-byte little-endian "Length"
                        // argument. The peer stores it as its RemoteMaxLength.
                        SendControlPackage("SetMaxLength",
                            new KeyValuePair<string, byte[]>[]{
                            new KeyValuePair<string, byte[]>("Length", Int32ToBuffer(fMaxLength))});
                        fStart = 0;
                        fStream.BeginRead(fLength, 0, 4, new AsyncCallback(cbReadLength), null);
                    }
                    catch (ObjectDisposedException) { fCallbacks.Disconnected(this); return; }
                    catch (IOException) { fCallbacks.Disconnected(this); return; }
                }
            }
        }

        public StreamWorker(IStreamWorkerCallbacks aCallbacks, Stream aStream)
        {
            fCallbacks = aCallbacks;
            fStream = aStream;
        }

        /// <summary>
        /// Little-endian: aVal[aStart] is the lowest byte. For example, 00 01 00 00 gives 256. Four
        /// bytes must be available from aStart.
        /// </summary>
        public static Int32 Int32FromBuffer(byte[] aVal, int aStart = 0)
        {
            return (int)aVal[aStart] | ((int)aVal[aStart + 1] << 8) | ((int)aVal[aStart + 2] << 16) | ((int)aVal[aStart + 3] << 24);
        }
        /// <summary>
        /// Inverse of Int32FromBuffer. For example, 256 gives 00 01 00 00.
        /// </summary>
        public static byte[] Int32ToBuffer(Int32 aVal)
        {
            return new byte[] { (byte)(aVal & 0xFF),
                                (byte)((aVal & 0xFF00) >> 8),
                                (byte)((aVal & 0xFF0000) >> 16),
                                (byte)((aVal & 0xFF000000) >> 24)};
        }

        /// <summary>
        /// Layout: optional 4-byte total length, optional prefix, then name length and UTF-8 name,
        /// argument count, and per argument its key length, key, value length and value. All
        /// integers are little-endian, as BinaryWriter writes them. A null aArguments writes a
        /// count of 0; a null argument value is not handled.
        /// </summary>
        public static byte[] EncodeData(string aName,
            bool aWriteTotalLength,
            byte[] aPrefix,
            params KeyValuePair<string, byte[]>[] aArguments)
        {
            BinaryWriter bw = new BinaryWriter(new MemoryStream(), Encoding.UTF8);
            if (aWriteTotalLength)
                bw.Write(0);
            byte[] sdata = Encoding.UTF8.GetBytes(aName);
            if (aPrefix != null)
                bw.Write(aPrefix);
            bw.Write(sdata.Length);
            bw.Write(sdata);
            if (aArguments == null)
                bw.Write(0);
            else
            {
                bw.Write(aArguments.Length);
                for (int i = 0; i < aArguments.Length; i++)
                {
                    sdata = Encoding.UTF8.GetBytes(aArguments[i].Key);
                    bw.Write(sdata.Length);
                    bw.Write(sdata);
                    bw.Write(aArguments[i].Value.Length);
                    bw.Write(aArguments[i].Value);
                }
            }
            bw.Flush();
            if (aWriteTotalLength)
            {
                bw.BaseStream.Position = 0;
                // The placeholder written first is overwritten with the size excluding itself. For
                // example, name "Go", a 4-byte prefix and no arguments make 18 bytes, so the field
                // holds 14.
                bw.Write((Int32)(bw.BaseStream.Length - 4));
            }
            return ((MemoryStream)bw.BaseStream).ToArray();
        }

        /// <summary>
        /// Reverses EncodeData after skipping aSkip leading bytes. A truncated buffer makes the
        /// BinaryReader throw or return short byte arrays.
        /// </summary>
        public static void DecodeData(byte[] aData, int aSkip, out string aName,
            out KeyValuePair<string, byte[]>[] aArgs)
        {
            BinaryReader br = new BinaryReader(new MemoryStream(aData, false));
            br.ReadBytes(aSkip);
            Int32 l = br.ReadInt32();
            aName = Encoding.UTF8.GetString(br.ReadBytes(l));
            Int32 c = br.ReadInt32();
            List<KeyValuePair<string, byte[]>> kvl = new List<KeyValuePair<string, byte[]>>();
            for (int i = 0; i < c; i++)
            {
                l = br.ReadInt32();
                string key = Encoding.UTF8.GetString(br.ReadBytes(l));
                l = br.ReadInt32();
                kvl.Add(new KeyValuePair<string, byte[]>(key, br.ReadBytes(l)));
            }
            aArgs = kvl.ToArray();
        }

        /// <summary>
        /// Returns a nonzero id; the loop only repeats when the shared counter lands on 0. A
        /// nonzero id keeps SendStream frames from starting with the four zero bytes that mark
        /// control frames.
        /// </summary>
        public int GenerateID(bool aPositive)
        {
            int v = 0;
            while (v == 0)
            {
                v = Math.Abs(Interlocked.Increment(ref fIdGen));
                if (!aPositive)
                    v = -v;
            }
            return v;
        }

        /// <summary>
        /// The four zero bytes passed as prefix become the control marker that cbRead checks for.
        /// </summary>
        public void SendControlPackage(string aCommand, KeyValuePair<string, byte[]>[] aArguments)
        {
            SendData(EncodeData(aCommand, true, new byte[4], aArguments));
        }

        /// <summary>
        /// aData must already include its 4-byte length prefix, which is why 4 is subtracted before
        /// comparing with the peer's limit.
        /// </summary>
        public void SendData(byte[] aData)
        {
            // The exception is thrown before anything is queued, so an oversized frame is never
            // partly sent.
            if (fRemoteMaxLength > 0 && aData.Length - 4 > fRemoteMaxLength)
                throw new IOException("Too large");
            lock (fStream)
            {
                if (fSending)
                    fSendQueue.Enqueue(aData);
                else
                {
                    fSending = true;
                    fStream.BeginWrite(aData, 0, aData.Length, new AsyncCallback(cbWrite), null);
                }
            }
        }

        /// <summary>
        /// Frame: length (stream length + 4), then aId, then the stream's bytes read from position
        /// 0. For 10 bytes and id 7, that is an 18-byte frame whose length field is 14.
        /// </summary>
        public void SendStream(int aId, Stream aData)
        {
            byte[] ndata = new byte[8 + aData.Length];
            aData.Position = 0;
            byte[] tmp = Int32ToBuffer((int)(aData.Length + 4));
            Array.Copy(tmp, 0, ndata, 0, 4);
            tmp = Int32ToBuffer(aId);
            Array.Copy(tmp, 0, ndata, 4, 4);
            aData.Read(ndata, 8, ndata.Length - 8);
            SendData(ndata);
        }

        /// <summary>
        /// Sends our greeting, then waits for the peer's greeting. Only the first call does
        /// anything.
        /// </summary>
        public void Start()
        {
            if (fStarted)
                return;
            fStarted = true;
            fStart = 0;
            SendData(new byte[]{0x52, 0x4F, 0x53, 0x57});
            fStream.BeginRead(fLength, 0, 4, new AsyncCallback(cbWelcomeRead), null);
        }

        public int MaxLength
        {
            get
            {
                return fMaxLength;
            }
            set
            {
                fMaxLength = value;
            }
        }

        public int RemoteMaxLength
        {
            get
            {
                return fRemoteMaxLength;
            }
        }

        public Stream Stream
        {
            get
            {
                return fStream;
            }
        }

        public Object UserData
        {
            get
            {
                return fUserData;
            }
            set
            {
                fUserData = value;
            }
        }
    }
}
