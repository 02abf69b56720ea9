/*
 * Builds identification strings. A machine ID comes from the machine name, OS version and user
 * name through the DeviceId builder, and a string comes from Cpu. A GUID-style tag identifies the
 * first assembly on the call stack outside an exclusion list. That assembly is found by walking
 * the stack, stored in a static field under a lock and reused afterwards. Its name, public key
 * token and GuidAttribute form a fingerprint, which is MD5-hashed into a Guid.
 */
#region

using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using DeviceId;

#endregion

namespace Iron.Pdf.Extensions;

internal static class EmbeddedAssemblyHelper
{
    private static Assembly assembly        = null ;
    private static readonly object  assemblyObj     = new  ( ) ;

#region Methods

    /// <summary>
    /// Any exception while building the ID yields an empty string instead of propagating.
    /// </summary>
    public static string GetMachineID ( )
    {
        try
        {
            return new DeviceIdBuilder ( )
                          .AddMachineName ( )
                          .AddOsVersion ( )
                          .AddUserName ( )
                          .ToString ( ) ;
        }
        catch
        {
        }

        return "" ;
    }

    public static string GetCpuId ( )
    {
        var cpuId = new Cpu ( ) ;
        var       s     = cpuId.ToString ( ) ;

        return s ;
    }

    /// <summary>
    /// The unlocked check skips the lock once an assembly is cached; if the stack walk finds none,
    /// "" is returned and the next call walks the stack again.
    /// </summary>
    public static string GetIronAssembly ( )
    {
        if ( assembly != null )
        {
            var fingerprint = GetAssemblyFingerprint ( assembly ) ;

            return GetGuid ( fingerprint ) ;
        }

        lock ( assemblyObj )
        {
            if ( assembly == null ) assembly = GetEmbeddedAssembly ( ) ;
        }

        if ( assembly != null )
        {
            var     fingerprint = GetAssemblyFingerprint ( assembly ) ;
            var url = GetGuid ( fingerprint ) ;

            return url ;
        }

        return "" ;
    }

    /// <summary>
    /// Forces the stack walk now if no assembly is cached yet.
    /// </summary>
    internal static void WaitForCalculation ( )
    {
        if ( assembly == null ) GetIronAssembly ( ) ;
    }

    /// <summary>
    /// Joins the name, the public key token as uppercase hex without dashes, and the GuidAttribute
    /// value with "-", skipping absent parts; an unsigned assembly without the attribute gives just
    /// its name.
    /// </summary>
    private static string GetAssemblyFingerprint ( Assembly asm )
    {
        var asmName = asm.GetName ( ) ;
        var basis   = new StringBuilder ( ) ;

        basis.Append ( asmName.Name ) ;

        // Add token
        var token = asmName.GetPublicKeyToken ( ) ;

        if ( token  != null  && token.Length > 0 )
        {
            basis.Append ( "-" ) ;
            basis.Append ( BitConverter.ToString ( token ).Replace ( "-" , "" ) ) ;
        }

        // Add guid
        var guidAttribute = ( GuidAttribute ) asm.GetCustomAttribute ( typeof ( GuidAttribute ) ) ;

        if ( guidAttribute != null )
        {
            basis.Append ( "-" ) ;
            basis.Append ( guidAttribute.Value ) ;
        }

        return basis.ToString ( ) ;
    }

    /// <summary>
    /// Turns the 16-byte digest into a Guid and wraps it as "{guid-}", or as "{guid-VERSION}" when
    /// the input contains "VERSION".
    /// </summary>
    private static string GetGuid ( string str )
    {
        var crypt = new HashGeneratorMD5 ( ) ;
        var utf8  = Encoding.UTF8.GetBytes ( str ) ;
        var result = crypt.ComputeHash ( utf8 ) ;

        Guid answer = new Guid ( result ) ;

        string version = str.Contains ( "VERSION" ) ? "VERSION" : "" ;

        return $"{{{answer}-{version}}}" ;
    }

    /// <summary>
    /// Walks frames from innermost outward and returns the first declaring assembly that is not
    /// this one and matches none of the listed names or prefixes; frames without a declaring type
    /// are passed over, and null means every frame was excluded.
    /// </summary>
    private static Assembly GetEmbeddedAssembly ( )
    {
        StackTrace stackFrames = new StackTrace ( ) ;

        for ( var i = 0 ; i < stackFrames.FrameCount ; i += 1 )
        {
            StackFrame  stackFrame  = stackFrames.GetFrame ( i ) ;
            MethodBase  method      = stackFrame.GetMethod ( ) ;
            Type        type        = method.DeclaringType ;

            if ( type == null ) continue ;

            Assembly    assembly    = type.Assembly ;
            string      name        = assembly.GetName ( ).Name ;
            string      fullName    = assembly.FullName ?? "" ;

            // Skip MS assemblies and current assembly
            if ( ! ( assembly == typeof ( EmbeddedAssemblyHelper ).Assembly  ||
                     fullName.StartsWith ( "Iron.Pdf.UnitTests" ) ||
                     name     == "System"                         ||
                     name.StartsWith ( "System." )                ||
                     name.StartsWith ( "Microsoft." )             ||
                     name.StartsWith ( "Iron.Pdf" )               ||
                     name.StartsWith ( "Iron.CsPydfe.BaseFrame" ) ||
                     name.StartsWith ( "Iron.CsPydfe.BaseHTML" )  ||
                     name.StartsWith ( "Iron.PyCore_relesae" )    ||
                     name.StartsWith ( "PythonNet" )              ||
                     name.StartsWith ( "Python.Runtime" )         ||
                     name.StartsWith ( StringTable.Get ( 150716 ) ) ||
                     name.StartsWith ( StringTable.Get ( 150711 ) ) ) )

            // Found assembly
            {
                return assembly ;
            }
        }

        return null ;
    }

#endregion
}
