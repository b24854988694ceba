using System;
using System.Linq;
using System.ComponentModel.Design;
using System.Security;


using NationalInstruments;
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// This is a string-backed value type for trigger output terminals. Equality and hashing ignore
    /// case, so "pfi0" and "PFI0" are the same terminal.
    /// </summary>
    public sealed class RfsgConfigurationListStepTriggerExportedOutputTerminal
    {
        private string _outputTerminal;

        /// <summary>
        /// The constructor is private, so new instances come only from the static members,
        /// FromString, or the implicit conversion from string.
        /// </summary>
        private RfsgConfigurationListStepTriggerExportedOutputTerminal(string outputTerminal)
        {
            _outputTerminal = outputTerminal;
        }

        internal string OutputTerminal
        {
            get
            {
                return _outputTerminal;
            }
        }

        /// <summary>
        /// DoNotExport is represented by an empty name. Any other instance built from an empty
        /// string compares equal to it.
        /// </summary>
        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _doNotExport = new RfsgConfigurationListStepTriggerExportedOutputTerminal(String.Empty);
        /// <summary>
        /// This signal is not exported to the external PFI terminal, PXI Trigger line, or PXIe DStarC line.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal DoNotExport 
        { 
            get 
            { 
                return _doNotExport; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _pfi0 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("PFI0");
        /// <summary>
        /// This signal is exported to the external PFI terminal, PFI0.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal Pfi0 
        { 
            get 
            { 
                return _pfi0; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _pfi1 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("PFI1");
        /// <summary>
        /// The signal is exported to the external PFI terminal, PFI1.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal Pfi1 
        { 
            get 
            { 
                return _pfi1; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _pxiTriggerLine0 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("PXI_Trig0");
        /// <summary>
        /// This signal is exported to PXI trigger line 0.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal PxiTriggerLine0 
        { 
            get 
            { 
                return _pxiTriggerLine0; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _pxiTriggerLine1 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("PXI_Trig1");
        /// <summary>
        /// This Signal is exported to PXI trigger line 1.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal PxiTriggerLine1 
        { 
            get 
            { 
                return _pxiTriggerLine1; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _pxiTriggerLine2 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("PXI_Trig2");
        /// <summary>
        /// This Signal is exported to PXI trigger line 2.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal PxiTriggerLine2 
        { 
            get 
            { 
                return _pxiTriggerLine2; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _pxiTriggerLine3 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("PXI_Trig3");
        /// <summary>
        /// This signal is exported to PXI trigger line 3.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal PxiTriggerLine3 
        { 
            get 
            { 
                return _pxiTriggerLine3; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _pxiTriggerLine4 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("PXI_Trig4");
        /// <summary>
        /// This signal is exported to PXI trigger line 4.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal PxiTriggerLine4 
        { 
            get 
            { 
                return _pxiTriggerLine4; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _pxiTriggerLine5 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("PXI_Trig5");
        /// <summary>
        /// This signal is exported to PXI trigger line 5.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal PxiTriggerLine5 
        { 
            get 
            { 
                return _pxiTriggerLine5; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _pxiTriggerLine6 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("PXI_Trig6");
        /// <summary>
        /// The signal is exported to PXI trigger line 6.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal PxiTriggerLine6 
        { 
            get 
            { 
                return _pxiTriggerLine6; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _pxieDStarC = new RfsgConfigurationListStepTriggerExportedOutputTerminal("PXIe_DStarC");
        /// <summary>
        /// The signal is exported to the PXIe universal star trigger (PXIe DStarC) line.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal PXIeDStarC 
        { 
            get 
            { 
                return _pxieDStarC; 
            } 
        }

        /// <summary>
        /// The property name ends in the letter O rather than the digit 0. Renaming it would break
        /// callers that already use DioO.
        /// </summary>
        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _dio0 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("DIO/PFI0");
        /// <summary>
        /// This signal is exported to the trigger line DIO/PFI0.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal DioO 
        { 
            get 
            { 
                return _dio0; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _dio1 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("DIO/PFI1");
        /// <summary>
        /// This signal is exported to the trigger line DIO/PFI1.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal Dio1 
        { 
            get 
            { 
                return _dio1; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _dio2 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("DIO/PFI2");
        /// <summary>
        /// This signal is exported to the trigger line DIO/PFI2.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal Dio2 
        { 
            get 
            { 
                return _dio2; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _dio3 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("DIO/PFI3");
        /// <summary>
        /// This signal is exported to the trigger line DIO/PFI3.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal Dio3 
        { 
            get 
            { 
                return _dio3; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _dio4 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("DIO/PFI4");
        /// <summary>
        /// This signal is exported to the trigger line DIO/PFI4.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal Dio4 
        { 
            get 
            { 
                return _dio4; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _dio5 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("DIO/PFI5");
        /// <summary>
        /// This signal is exported to the trigger line DIO/PFI5.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal Dio5 
        { 
            get 
            { 
                return _dio5; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _dio6 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("DIO/PFI6");
        /// <summary>
        /// This signal is exported to the trigger line DIO/PFI6.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal Dio6 
        { 
            get 
            { 
                return _dio6; 
            } 
        }

        private static readonly RfsgConfigurationListStepTriggerExportedOutputTerminal _dio7 = new RfsgConfigurationListStepTriggerExportedOutputTerminal("DIO/PFI7");
        /// <summary>
        /// This signal is exported to the trigger line DIO/PFI7.
        /// </summary>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal Dio7 
        { 
            get 
            { 
                return _dio7; 
            } 
        }

        /// <summary>
        /// Returns an RFSGConfigurationListStepTriggerExportedOutputTerminal object from a string
        /// </summary>
        /// <param name="outputTerminal">String which contain the location of the trigger terminal to be exported.
        /// </param>
        public static RfsgConfigurationListStepTriggerExportedOutputTerminal FromString(string outputTerminal)
        {
            // A new instance is created on every call and the name is not validated. For example,
            // FromString("PFI0") is not the same object as Pfi0 but is equal to it. A null
            // argument produces an instance that equals only another such instance.
            return new RfsgConfigurationListStepTriggerExportedOutputTerminal(outputTerminal);
        }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">Output terminal</param>
        /// <returns>Returns true if the specified object is equal to the current RFSGConfigurationListStepTriggerExportedOutputTerminal or false otherwise</returns>	
        [SecuritySafeCritical]
        public override bool Equals(object obj)
        {
             // The as cast turns any non-matching type into null, so the typed Equals returns
             // false for it instead of throwing.
             RfsgConfigurationListStepTriggerExportedOutputTerminal terminal = obj as RfsgConfigurationListStepTriggerExportedOutputTerminal;

             return Equals(terminal);
        }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="outputTerminal">Output terminal</param>
        /// <returns>Returns true if the specified object is equal to the current RFSGConfigurationListStepTriggerExportedOutputTerminal</returns>	
        public bool Equals(RfsgConfigurationListStepTriggerExportedOutputTerminal outputTerminal)
        {
            // This == call goes to the overloaded operator, which checks for null by reference, so
            // it does not recurse back into Equals.
            if (outputTerminal == (RfsgConfigurationListStepTriggerExportedOutputTerminal)null)
            {
                return false;
            }

            // The comparison ignores case, using the same rule as GetHashCode, so equal instances
            // always produce equal hash codes.
            return string.Equals(outputTerminal._outputTerminal, _outputTerminal, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Used as a hash index for a HashTable
        /// </summary>
        /// <returns>Returns the hash code for a RFSGConfigurationListStepTriggerExportedOutputTerminal</returns>		
        [SecuritySafeCritical]
        public override int GetHashCode()
        {
            // The hash ignores case so it stays consistent with Equals; "pxi_trig0" and
            // "PXI_Trig0" hash the same.
            return _outputTerminal == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(_outputTerminal);
        }
        /// <summary>
        /// Converts the value of this instance to a String.
        /// </summary>
        /// <returns>Returns Output Terminal name</returns>
        [SecuritySafeCritical]
        public override string ToString()
        {
            return _outputTerminal;
        }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="outputTerminal1">First Output terminal</param>
        /// <param name="outputTerminal2">Second Output terminal</param>
        /// <returns>Returns true if both Output Terminals are equal</returns>	
        public static bool operator ==(RfsgConfigurationListStepTriggerExportedOutputTerminal outputTerminal1, RfsgConfigurationListStepTriggerExportedOutputTerminal outputTerminal2)
        {
            // Checking reference identity first returns true for two nulls and for the shared
            // static instances without comparing any strings.
            if (object.ReferenceEquals(outputTerminal1, outputTerminal2))
            {
                return true;
            }

            // If exactly one side is null the result is false, so null is never equal to a
            // terminal, not even to DoNotExport.
            if (object.ReferenceEquals(outputTerminal1, null) || object.ReferenceEquals(outputTerminal2, null))
            {
                return false;
            }

            return string.Equals(outputTerminal1._outputTerminal, outputTerminal2._outputTerminal, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Determines whether the specified object is not equal to the current object.
        /// </summary>
        /// <param name="outputTerminal1">First Output terminal</param>
        /// <param name="outputTerminal2">Second Output terminal</param>
        /// <returns>Returns true if both Output Terminals are not equal</returns>			
        public static bool operator !=(RfsgConfigurationListStepTriggerExportedOutputTerminal outputTerminal1, RfsgConfigurationListStepTriggerExportedOutputTerminal outputTerminal2)
        {
            // This is defined as the negation of ==, so it follows the same case-insensitive and
            // null rules.
            return !(outputTerminal1 == outputTerminal2);
        }
        /// <summary>
        /// Casts a RfsgConfigurationListStepTriggerExportedOutputTerminal to a string
        /// </summary>
        /// <param name="outputTerminal">Output terminal</param>
        /// <returns>Returns a string containing the name of the output terminal</returns>
        public static implicit operator string(RfsgConfigurationListStepTriggerExportedOutputTerminal outputTerminal)
        {
            // A null terminal converts to a null string, not to an empty one, so null stays
            // distinct from DoNotExport.
            if (outputTerminal == (RfsgConfigurationListStepTriggerExportedOutputTerminal)null)
            {
                return null;
            }

            return outputTerminal._outputTerminal;
        }
        /// <summary>
        /// Casts a String to a RFSGConfigurationListStepTriggerExportedOutputTerminal
        /// </summary>
        /// <param name="outputTerminal">Output terminal</param>
        /// <returns>Returns the RFSGConfigurationListStepTriggerExportedOutputTerminal requested by the string</returns>
        public static implicit operator RfsgConfigurationListStepTriggerExportedOutputTerminal(string outputTerminal)
        {
            // Every string converts implicitly, with no check, so a misspelled terminal name is
            // only caught by the driver.
            return FromString(outputTerminal);
        }
    }
}
