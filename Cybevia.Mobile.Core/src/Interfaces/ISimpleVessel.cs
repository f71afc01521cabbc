/*
 * Contract for an object exposing settable Name, CallSign and Imo strings.
 */
using System;

namespace Cybevia.Mobile.Core.Interfaces
{
	public interface ISimpleVessel
	{
		String Name { get; set; }
		String CallSign { get; set; }
		String Imo { get; set; }
	}
}
