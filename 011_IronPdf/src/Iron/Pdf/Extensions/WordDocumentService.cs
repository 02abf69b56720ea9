/*
 * Wraps an afemjb loader behind path, byte-array, stream and merge entry points. Every failure is
 * rethrown as a plain Exception whose message names the input that failed, with the original
 * exception kept as InnerException. The synchronous path, byte and stream loads reuse the loader
 * made in the constructor, while both async methods and Merge build a fresh afemjb on each call.
 * The async methods await nothing, so their work runs on the caller's thread, and any exception is
 * stored in the returned task instead of being thrown at the call.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions;

internal class WordDocumentService
{
	/// <summary>
	/// Created once per service instance and shared by LoadFromPath, LoadFromBytes and
	/// LoadFromStream.
	/// </summary>
	private readonly afemjb documentLoader;

	public WordDocumentService()
	{
		documentLoader = new afemjb();
	}

	public async Task<afemjc> LoadFromPathAsync(string wordDocumentPath)
	{
		try
		{
			// A new loader per call, independent of the shared field.
			afemjb loader = new afemjb();
			return loader.qoapkt(wordDocumentPath);
		}
		catch (Exception ex)
		{
			// The path goes into the message so the failing file can be identified, and the
			// original exception stays reachable through InnerException.
			throw new Exception(message: "Error \"" + ex.Message + "\" inserting \"WordDocumentPath\" with path \"" + wordDocumentPath + "\"", innerException: ex);
		}
	}

	public async Task<afemjc> MergeAsync<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
	{
		try
		{
			afemjb loader = new afemjb();
			return loader.qoapky(recipientsData, wordDocumentPath);
		}
		catch (Exception ex)
		{
			throw new Exception(message: "Error \"" + ex.Message + "\" inserting \"RecipientsDataModel\"", innerException: ex);
		}
	}

	public afemjc LoadFromPath(string wordDocumentPath)
	{
		try
		{
			return documentLoader.qoapkt(wordDocumentPath);
		}
		catch (Exception ex)
		{
			throw new Exception(message: "Error \"" + ex.Message + "\" inserting \"WordDocumentPath\" with path \"" + wordDocumentPath + "\"", innerException: ex);
		}
	}

	public afemjc LoadFromBytes(byte[] wordDocumentContent)
	{
		try
		{
			return documentLoader.qoapku(wordDocumentContent);
		}
		catch (Exception ex)
		{
			// Only the content type is named in the message, never the bytes themselves.
			throw new Exception(message: "Error \"" + ex.Message + "\" inserting \"WordDocumentContent\" with content of type \"byte[]\"", innerException: ex);
		}
	}

	public afemjc LoadFromStream(Stream wordDocumentContent)
	{
		try
		{
			return documentLoader.qoapkv(wordDocumentContent);
		}
		catch (Exception ex)
		{
			throw new Exception(message: "Error \"" + ex.Message + "\" inserting \"WordDocumentContent\" with content of type \"Stream\"", innerException: ex);
		}
	}

	public afemjc Merge<TRecipientsDataModel>(TRecipientsDataModel recipientsData, string wordDocumentPath)
	{
		try
		{
			afemjb loader = new afemjb();
			return loader.qoapky(recipientsData, wordDocumentPath);
		}
		catch (Exception ex)
		{
			throw new Exception(message: "Error \"" + ex.Message + "\" inserting \"RecipientsDataModel\"", innerException: ex);
		}
	}
}
