/*
 * Builds data contracts: LoadTypes registers types, and GenerateContracts or GenerateContract
 * produce contracts, optionally from existing ones.
 */
using BattleTech.Serialization.Models;
using System;
using System.Collections.Generic;

namespace BattleTech.Serialization
{
	public interface IDataContractGenerator
	{
		void LoadTypes(params Type[] types);
		List<DataContract> GenerateContracts(List<DataContract> existingContracts = null);
		DataContract GenerateContract(Type type, DataContract existingContract = null);
	}
}
