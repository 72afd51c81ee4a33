using Daldefen.Domain.Gateways;

namespace Daldefen.Common.Commands
{
    /// <summary>
    /// Executes a operation.
    /// </summary>
    public interface IPosCommand
    {
        /// <summary>
        /// Gets the priority of this command.
        /// </summary>
        /// <value> The priority. </value>
        int Priority { get; }

        /// <summary>
        /// Executes the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        IPosPayment Execute(IPosPayment input);
    }

    /// <summary>
    /// Executes a operation.
    /// </summary>
    /// <typeparam name="TIn">The type of the in.</typeparam>
    /// <typeparam name="TOut">The type of the out.</typeparam>
    public interface IPosCommand<in TIn, out TOut> : IPosCommand where TIn : IPosPayment where TOut : IPosPayment
    {
        /// <summary>
        /// Executes the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        TOut Execute(TIn input);
    }
}
