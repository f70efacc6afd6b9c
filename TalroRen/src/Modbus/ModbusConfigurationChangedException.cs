using System;

namespace Modbus
{
	/// <summary>
	/// Exception raised when the Modbus configuration has changed.
	/// </summary>
	public class ModbusConfigurationChangedException : Exception
	{
		/// <summary>
		///  Creates a new instance of the <see cref="ModbusConfigurationChangedException"/> class.
		/// </summary>
		public ModbusConfigurationChangedException()
		{
		}

		/// <summary>
		/// 	Creates a new instance of the <see cref="ModbusConfigurationChangedException"/> class with
		/// 	an explicit message.
		/// </summary>
		/// <param name = "message">The message for the exception.</param>
		public ModbusConfigurationChangedException(string message) : base(message)
		{
		}

		/// <summary>
		/// 	Creates a new instance of the <see cref="ModbusConfigurationChangedException"/> class with
		/// 	an explicit message and an inner Exception.
		/// </summary>
		/// <param name = "message">The message for the exception.</param>
		/// <param name = "innerException">An inner wrapper exception.</param>
		public ModbusConfigurationChangedException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// 	Creates a new instance of the <see cref="ModbusConfigurationChangedException"/> class with
		/// 	serialized data.
		/// </summary>
		/// <param name = "info">
		/// 	The serialization info.
		/// </param>
		/// <param name = "context">
		/// 	The streaming context.
		/// </param>
		protected ModbusConfigurationChangedException(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

	}
}
