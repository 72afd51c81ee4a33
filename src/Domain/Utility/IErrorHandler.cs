/*
 * Error test-and-handle contract over PosPayment inputs; the contravariant TInput lets a
 * PosPayment handler serve derived payment types.
 */
using System;
using Daldefen.Domain.Gateways;

namespace Daldefen.Domain.Utility
{
    public interface IErrorHandler<TError, in TInput> where TInput : PosPayment
    {
        bool IsError(TError error);
        void HandleError(TError error, TInput input, Action<TError> handleDelegate);
    }
}
