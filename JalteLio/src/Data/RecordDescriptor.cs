using System;
using JalteLio.Utilities;
namespace JalteLio.Data
{
	/// <summary>
	/// This class holds details about a record descriptor from the tag.
	/// </summary>
	public class RecordDescriptor
	{
		private ulong descriptorAddress;
		private ulong recordAddress;
		private RecordTypeValue recordType;
		private int recordFlags;
		private bool dataRecordOnTag;
		private bool recordDescOnTag;
		private bool isDataRecordRead;

		///
		/// * Gets or sets the descriptorAddress.
		/// 
		public ulong DescriptorAddress
		{
			get
			{
				return descriptorAddress;
			}
			set
			{
				this.descriptorAddress = value;
			}
		}

		///
		/// * Gets or sets the recordAddress.
		/// 
		public ulong RecordAddress
		{
			get
			{
				return recordAddress;
			}
			set
			{
				this.recordAddress = value;
			}
		}

		///
		/// * Gets or sets the recordType.
		/// 
		public RecordTypeValue RecordType
		{
			get
			{
				return recordType;
			}
			set
			{
				this.recordType = value;
			}
		}

		///
		/// * Gets or sets the recordFlags.
		/// 
		public int RecordFlags
		{
			get
			{
				return recordFlags;
			}
			set
			{
				this.recordFlags = value;
			}
		}

		///
		/// * Gets or sets the isDataRecordOnTag. If the isDataRecordOnTag is
		/// * false, then non of the other fields in this object is usable.
		/// 
		public bool DataRecordOnTag
		{
			get
			{
				return dataRecordOnTag;
			}
			set
			{
				this.dataRecordOnTag = value;
			}
		}

		///
		/// * Gets or sets the isRecordDescOnTag. If the isRecordDescOnTag is false,
		/// * then non of the other fields in this object is usable.
		/// 
		public bool RecordDescOnTag
		{
			get
			{
				return recordDescOnTag;
			}
			set
			{
				this.recordDescOnTag = value;
			}
		}

		///
		/// * Gets or sets the isDataRecordRead. If the isDataRecordRead is false,
		/// * then non of the other fields in this object is usable.
		/// 
		public bool IsDataRecordRead
		{
			get
			{
				return isDataRecordRead;
			}
			set
			{
				this.isDataRecordRead = value;
			}
		}

		/**
	     * Utility method to convert the string reprentation of the address values
	     * to a hexadecimal string. This is used to display the values from the tag.
	     *
	     * @param is32BitPointers a value of 'true' for 32-bit pointers is
	     * specified, a value of 'false' if 16-bit pointers are specified
	     * @return a String containing the descriptor value
	     */
		public string toHexString(bool is32BitPointers)
		{
			string strRecAddress;
			string strType;
			string strFlags;

			// Record Address
			if (is32BitPointers)
			{
				strRecAddress = RfidUtils.toHexString(recordAddress, 32);
			}
			else
			{
				strRecAddress = RfidUtils.toHexString((int)recordAddress, 16);
			}

			// Record Type
			strType = RfidUtils.toHexString((int)recordType, 8);

			// Record Flags
			strFlags = RfidUtils.toHexString(this.recordFlags, 8);

			return strRecAddress + strType + strFlags;
		}
	}
}
