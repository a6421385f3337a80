using System;
using System.Windows.Forms;
using usbNet;

public class UsbPort
	{	// create an instance of the DLL
		private usbNet.usbDll usb;

		// constructor ///////////////////////////////////////////////////////////////////////////////////////////////
		public UsbPort()
		{
			// If creation fails, usb stays null and later calls through it throw.
			try { usb = new usbNet.usbDllClass(); }
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		// open the usb port /////////////////////////////////////////////////////////////////////////////////////////
		public void usbConnect()
		{
			usb.FindTheHid();
		}

		// write to usb port /////////////////////////////////////////////////////////////////////////////////////////
		public void Write(byte[] buffer, int offset, int count)
		{
			// Each byte becomes the char with the same code; data stays null when count is 0.
			string data = null;
			// convert byte to string, send through usb
			for (int i = offset; i < offset + count; i++)
				data += Convert.ToChar(buffer[i]);

			try
			{
				usb.WriteReport(ref data);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		// read from usb port ////////////////////////////////////////////////////////////////////////////////////////
		public int Read(byte[] buffer)
		{
			string buff = null;
			int buffSize = 0;
			try
			{
				// Stops at the end character or after two reports, whichever comes first.
				do
				{
					buff += usb.ReadReport();
					buffSize++;
				} while (!buff.EndsWith(Convert.ToString('\u0003')) && buffSize < 2);
				// read in string until the end character is received, then convert the buffer to byte
				for (buffSize = 0; buffSize < buff.Length; buffSize++)
					buffer[buffSize] = (byte)buff[buffSize];
			}
			catch
			{
				// connection to usb port is lost, reestablish communication with usb port
				buffSize = 0;
				// Any failure, including a reply longer than buffer, returns 0 after reconnecting.
				usbConnect();
			}
			// return the size of the buffer
			return buffSize;
		}
	}
