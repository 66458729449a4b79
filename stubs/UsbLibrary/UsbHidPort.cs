// Replacement for the outside UsbLibrary, a wrapper over the Windows HID API that these machines cannot
// have: only the members LansaLia and its designer call. The devices on the bus are the plain stand-in
// in HidBus.cs; a device plugged in or out is a line added to or removed from its file.
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public class SpecifiedDevice
    {
        public bool bClosePort;
        private UsbHidPort port;

        internal SpecifiedDevice(UsbHidPort port)
        {
            this.port = port;
        }

        public int OutputReportLength
        {
            get { return 64; }
        }

        // The device answers from a worker thread, as the reader thread of a real device does.
        public void SendData(byte[] data)
        {
            port.Sent(this);
            ThreadPool.QueueUserWorkItem(delegate
            {
                foreach (byte[] report in HidBus.Echo(data, OutputReportLength)) port.Recieved(this, report);
            });
        }
    }

    public class UsbHidPort : Component
    {
        public int VendorId;
        public int ProductId;
        public SpecifiedDevice SpecifiedDevice;
        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event EventHandler OnDataSend;
        public event DataRecievedEventHandler OnDataRecieved;
        private ArrayList devices = new ArrayList();
        private string[] seen;
        private Control owner;
        private System.Threading.Timer watch;

        public UsbHidPort(IContainer container)
        {
            container.Add(this);
        }

        public void LoadDeviceList()
        {
            devices = new ArrayList(HidBus.Devices());
        }

        public ArrayList DeviceList()
        {
            return devices;
        }

        public bool CheckDevicePresent()
        {
            foreach (string device in HidBus.Devices())
            {
                if (HidBus.Matches(device, VendorId, ProductId))
                {
                    SpecifiedDevice = new SpecifiedDevice(this);
                    Raise(OnSpecifiedDeviceArrived, this);
                    return true;
                }
            }
            return false;
        }

        // Plug and unplug events are raised on the thread of this handle, as WM_DEVICECHANGE would be.
        public void RegisterHandle(IntPtr handle)
        {
            owner = Control.FromHandle(handle);
            seen = HidBus.Devices();
            if (watch == null) watch = new System.Threading.Timer(Watch, null, 500, 500);
        }

        // Mono has no Windows device messages: Watch reads the bus file instead.
        public void ParseMessages(ref Message m)
        {
        }

        internal void Sent(object device)
        {
            Raise(OnDataSend, device);
        }

        internal void Recieved(object device, byte[] report)
        {
            if (OnDataRecieved != null) OnDataRecieved(device, new DataRecievedEventArgs(report));
        }

        private void Raise(EventHandler handler, object sender)
        {
            if (handler != null) handler(sender, EventArgs.Empty);
        }

        private void Watch(object state)
        {
            string[] now;
            try { now = HidBus.Devices(); }
            catch (IOException) { return; }   // the file is being rewritten
            string[] before = seen;
            seen = now;
            foreach (string device in before)
            {
                if (Array.IndexOf(now, device) < 0) owner.BeginInvoke((MethodInvoker)delegate { Unplugged(device); });
            }
            foreach (string device in now)
            {
                if (Array.IndexOf(before, device) < 0) owner.BeginInvoke((MethodInvoker)delegate { Plugged(device); });
            }
        }

        private void Plugged(string device)
        {
            Raise(OnDeviceArrived, device);
            if (HidBus.Matches(device, VendorId, ProductId)) Raise(OnSpecifiedDeviceArrived, this);
        }

        // The filter is read before OnDeviceRemoved, whose handler may select another device.
        private void Unplugged(string device)
        {
            bool specified = HidBus.Matches(device, VendorId, ProductId);
            Raise(OnDeviceRemoved, device);
            if (!specified) return;
            SpecifiedDevice = null;
            Raise(OnSpecifiedDeviceRemoved, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (watch != null) watch.Dispose();
            base.Dispose(disposing);
        }
    }
}
