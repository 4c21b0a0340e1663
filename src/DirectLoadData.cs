/*
 * Serves a local file by reading it whole and synchronously in Init, so Update reports done at
 * once. On a read failure the bytes stay null and the exception message becomes the error, with
 * "NONE" meaning no error.
 */
using UnityEngine;
using BattleTech;
using BattleTech.UI;
using System.Net.Sockets;
using System;
using System.IO;


public class DirectLoadData : RawDataLoadRequest
{
	private byte[] data = null;
	private string error = "NONE";
	
	public DirectLoadData() 
	{
		
	}

	public override void Init(string id, string path) 
	{
		base.Init(id, path);

		try
		{
			data = File.ReadAllBytes(path);
		}
		catch (Exception e)
		{
			data = null;
			error = e.Message;
		}
	}

	public override bool Update() 
	{
		//always done
		return true;
	}

	public override bool IsError(out string message) 
	{
		message = error;
		return error != "NONE";
	}

	public override byte[] GetBytes() 
	{
		return data;
	}
}
