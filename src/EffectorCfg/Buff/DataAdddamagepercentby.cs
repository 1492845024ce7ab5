namespace EffectorCfg.Buff {
    /// `EffectorCfg.Buff.DataAdddamagepercentby` is the base class of configurations.
    public abstract class DataAdddamagepercentby {
        /// The polymophic enumeration of this value.
        public abstract DataAdddamagepercentbytype type();
        /// Creates an instance by a key and a stream, returns null if the key is not defined.
        internal static DataAdddamagepercentby _create(Config.Stream os) {
            // The type string is read first; the subclass's own fields follow it in the stream.
            switch (os.ReadString()) {
                case "NoAdd": return Adddamagepercentby.DataNoadd._create(os);
                case "SenderCurMpRate": return Adddamagepercentby.DataSendercurmprate._create(os);
                case "CostSenderMp": return Adddamagepercentby.DataCostsendermp._create(os);
                case "ReceiverCurHpRate": return Adddamagepercentby.DataReceivercurhprate._create(os);
                case "SenderLossHpRate": return Adddamagepercentby.DataSenderlosshprate._create(os);
                case "ReceiverLossHpRate": return Adddamagepercentby.DataReceiverlosshprate._create(os);
                // An unrecognised type string returns null without consuming any further data, so
                // the stream position may then be wrong for the next read.
                default: return null;
            }
        }
    }
} // namespace EffectorCfg.Buff
