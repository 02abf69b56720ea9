/*
 * The constraint type for U in IRenderEngine, exposing one read-only login Uri.
 */
using System;

namespace IronPdf.Rendering.Abstractions
{
    public interface IHttpLoginCredentials
    {
        Uri LoginFormUrl { get; }
    }
}
