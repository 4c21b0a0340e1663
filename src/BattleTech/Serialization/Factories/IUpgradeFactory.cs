/*
 * Converts a stored property to a new type, given the property name, target type, instance, data
 * walker and setter, and returns whether it handled the upgrade.
 */
using BattleTech.Serialization.Models;
using BattleTech.Serialization.Utility;
using System;

namespace BattleTech.Serialization.Factories
{
	public interface IUpgradeFactory
	{
		bool HandleUpgrade(string propertyName, Type toType, object instance, DataObjectWalker dataObjectWalker, DataContractFieldPair.SetterMethod instanceSetter);
	}
}
