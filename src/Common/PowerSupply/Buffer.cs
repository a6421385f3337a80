using System;
using System.Windows.Forms;

namespace EVA_GUI
{
		// circular buffer
		class Buffer
		{	// constants
			/// <summary>
			/// Bytes are stored linearly from index 0; add fails once end plus size would pass 300.
			/// </summary>
			private const short BUFFER_SIZE = 300;

			// class variables
			private int start;					// starting point of the buffer
			private int end;					// ending point of the buffer
			private byte[] buffer = new byte[BUFFER_SIZE];

			// constructor ////////////////////////////////////////////////////////////////////////////////////////////
			public Buffer()
			{	// clear the buffer
				start = 0;
				end = 0;
			}


			// check the validity of the data  ////////////////////////////////////////////////////////////////////////
			public bool testData(byte[] data)
			{	// check the validity of the data
				// Only a second start character before an end character fails; a stray end, an
				// unclosed start and empty data pass.
				bool inString = false;
				for (int i = 0; i < data.Length; i++)
				{
					if (data[i] == PowerSupply.ProtocolType.StartChar)
					{	// if another start character was received and no end character has been received or first start char
						if (inString) return false;
						inString = true;
					}
					if (data[i] == PowerSupply.ProtocolType.EndChar)	// end of a valid string
						inString = false;
				}
				return true;
			}

			// add data to buffer /////////////////////////////////////////////////////////////////////////////////////
			public void add(byte[] data, int size)
			{	// store the data into the buffer (FIFO)
				try
				{	// concatenate the data to the buffer
					// Past capacity Array.Copy throws, the message is shown and end is unchanged,
					// so the data is dropped.
					Array.Copy(data, 0, buffer, end, size);
					end += size;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

			// remove data from buffer ////////////////////////////////////////////////////////////////////////////////
			public byte[] remove()
			{
				byte[] temp = null;
				try
				{	// look for the end character
					for (int i = start; i < end; i++)
					{
						if (buffer[i] == PowerSupply.ProtocolType.EndChar)
						{	// remove the data
							temp = new byte[PowerSupply.ProtocolType.InBufferSize];
							// The frame keeps its end character and the rest of temp stays zero.
							// Example: start 0, end character at 4 copies 5 bytes and start
							// becomes 5.
							Array.Copy(buffer, start, temp, 0, i + 1 - start);
							start = i + 1;

							if (start == end)	// clear the buffer
							{
								start = end = 0;
								Array.Clear(buffer, 0, buffer.Length);
							}
							break;
						}
					}
					// need to copy the contents of the buffer over so that the buffer can be used more efficiently
					if (temp == null && start != 0)
					{	// move the contents of the buffer to the front
						// With no complete frame, unread bytes shift to index 0 to free room.
						// Example: start 5, end 8 gives end 3.
						Array.Copy(buffer, start, buffer, 0, end - start);
						end -= start;
						start = 0;
						Array.Clear(buffer, end, buffer.Length - end);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
				return temp;
			}
		}
	}
