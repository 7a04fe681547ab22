/*
 * Names five senders with implicit values 0 to 4, using the same members in the same order as
 * Sender.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum IASender
    {
        BatchProducer,
        NodeAgent,
        NodeWorkerService,
        NodeWorker,
        ResourceManager
    }
}
