/*
 * Custom pack and unpack logic for the types listed by HandlesTypes.
 */
using System;

namespace BattleTech.Serialization.Factories
{
	public interface ISerializationFactory
	{
		Type[] HandlesTypes();

		void Pack(Type type, object instance);
		object Unpack(Type type);
	}
}
