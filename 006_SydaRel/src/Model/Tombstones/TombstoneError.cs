/*
 * Pairs an error message with its TombstoneErrorType category so both are carried together as one
 * value.
 */
using System;
using System.Windows.Controls;
using SydaRel.Model.Interfaces;

namespace SydaRel.Model.Tombstones
{
    public class TombstoneError
    {
        public string Message { get; set; }
        public TombstoneErrorType Type { get; set; }

        public TombstoneError(string message, TombstoneErrorType tombstoneErrorType)
        {
            Message = message;
            Type = tombstoneErrorType;
        }
    }
}
