/*
 * Names five senders with implicit values 0 to 4, matching IASender member for member.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum Sender
    {
        BatchProducer,
        NodeAgent,
        NodeWorkerService,
        NodeWorker,
        ResourceManager
    }
}
