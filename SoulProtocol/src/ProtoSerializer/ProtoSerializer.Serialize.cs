/*
 * Turns an integer key and a boxed message into a call on the matching typed Write overload, which
 * writes the message to a protobuf-net ProtoWriter. The class derives from protobuf-net's
 * TypeModel, and the inherited public Serialize entry points work out a key for the value's type
 * before they reach the override here. The switch pairs 658 keys, 0 through 657 with no gaps, with
 * message types from the SoulProtocol namespace. The pairs are ordered by full type name, ignoring
 * case, and a nested type comes right after the type that contains it. Nothing is kept between
 * calls: the key, the value and the writer all arrive as arguments.
 */
using System;
using ProtoBuf;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Gets its result purely by dispatch: the key picks one case, that case casts value to one
    /// concrete type, and the Write overload for that type does all the writing into dest. The
    /// method adds no bytes of its own, so any field header or length prefix around the message
    /// comes from the caller or from the chosen Write. The writer is only passed through. Nothing
    /// here flushes, closes or disposes it, so it stays owned by whoever created it. The key and
    /// the value must agree: the key has to be the one that stands for the runtime type of value.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // The keys run from 0 to 657, and each number in that range has exactly one case. There is
        // no default branch. A key outside the range, such as -1 or 658, matches nothing, so
        // control leaves the switch and the method returns normally without writing anything or
        // throwing. A caller passing such a key gets no message bytes and no error. Every case has
        // the same shape, a cast, a Write call and a break, so a type is added or removed by
        // editing a single case.
        switch(key)
        {
        // Worked example: key 0 picks this case. An AccumBattleBoxMsg boxed as object is cast back
        // to AccumBattleBoxMsg, and the Write overload that takes that type receives it along with
        // the same writer.
        case 0:
            // The cast does two jobs. At run time it checks the value: any other non-null type
            // throws InvalidCastException before a single byte reaches dest. At compile time it
            // gives the argument the static type that overload resolution uses to bind this call
            // to the AccumBattleBoxMsg overload of Write. If the cast were dropped, value would
            // stay typed as object and the call would no longer bind to this overload. The other
            // cases rely on the same mechanism with their own types.
            Write((SoulProtocol.AccumBattleBoxMsg) value, dest);
            // C# does not allow one non-empty case to fall through into the next, so every case
            // ends in break. Removing a break stops the code from compiling rather than quietly
            // letting a value reach a second Write. After the break, control skips to the end of
            // the switch and the method returns.
            break;
        // The Msg and Req types with the same stem land on neighbouring keys because they are
        // ordered by name. AccumBattleBoxMsg takes 0 and AccumBattleBoxReq takes 1, since "Msg"
        // sorts before "Req". The same pattern runs through the table, for example
        // AccumLoginInfoMsg at 6 and AccumLoginInfoReq at 7.
        case 1:
            Write((SoulProtocol.AccumBattleBoxReq) value, dest);
            break;
        case 2:
            Write((SoulProtocol.AccumBattleInfoMsg) value, dest);
            break;
        case 3:
            Write((SoulProtocol.AccumBattleInfoReq) value, dest);
            break;
        case 4:
            Write((SoulProtocol.AccumLoginBoxMsg) value, dest);
            break;
        case 5:
            Write((SoulProtocol.AccumLoginBoxReq) value, dest);
            break;
        case 6:
            Write((SoulProtocol.AccumLoginInfoMsg) value, dest);
            break;
        case 7:
            Write((SoulProtocol.AccumLoginInfoReq) value, dest);
            break;
        case 8:
            Write((SoulProtocol.ActivityStateMsg) value, dest);
            break;
        case 9:
            Write((SoulProtocol.ActivityStateReq) value, dest);
            break;
        // The ordering ignores case. Compared letter by letter, "Activ" in ActivityStateReq (9)
        // and "ActR" in ActReq (10) first differ at i against r, and i comes first. That puts
        // ActReq after both ActivityState types and before ActTmpOneMsg at 11.
        case 10:
            Write((SoulProtocol.ActReq) value, dest);
            break;
        case 11:
            Write((SoulProtocol.ActTmpOneMsg) value, dest);
            break;
        case 12:
            Write((SoulProtocol.ActTmpOneReq) value, dest);
            break;
        case 13:
            Write((SoulProtocol.AddBuffReq) value, dest);
            break;
        // AddBuffReq takes 13 and ADMsg takes 14. A comparison that respects case would put the
        // capital D of ADMsg ahead of the lowercase d of AddBuffReq. Here "add" is compared with
        // "adm", and d precedes m, which shows the order ignores case. A type added to the table
        // has to follow the same rule if the keys are to stay in name order.
        case 14:
            Write((SoulProtocol.ADMsg) value, dest);
            break;
        case 15:
            Write((SoulProtocol.AdvanceMsg) value, dest);
            break;
        // A nested type is a separate type and gets its own key. AdvanceMsg.Hole takes 16, right
        // after AdvanceMsg at 15 and before AdvanceReq at 17, because the full name
        // "AdvanceMsg.Hole" starts with "AdvanceMsg" followed by a dot, and "AdvanceMsg." sorts
        // ahead of "AdvanceReq". Passing an AdvanceMsg with key 16 fails at the cast below with
        // InvalidCastException.
        case 16:
            Write((SoulProtocol.AdvanceMsg.Hole) value, dest);
            break;
        case 17:
            Write((SoulProtocol.AdvanceReq) value, dest);
            break;
        case 18:
            Write((SoulProtocol.AdvertiseMsg) value, dest);
            break;
        case 19:
            Write((SoulProtocol.AnswerChallengeMsg) value, dest);
            break;
        case 20:
            Write((SoulProtocol.AnswerChallengeReq) value, dest);
            break;
        case 21:
            Write((SoulProtocol.AskChallengeMsg) value, dest);
            break;
        case 22:
            Write((SoulProtocol.AskChallengeReq) value, dest);
            break;
        case 23:
            Write((SoulProtocol.AttentionRateMsg) value, dest);
            break;
        case 24:
            Write((SoulProtocol.AttentionRateReq) value, dest);
            break;
        case 25:
            Write((SoulProtocol.AuthMsg) value, dest);
            break;
        // AuthMsg.RoleList follows the nested-type rule: AuthMsg takes 25, its nested RoleList
        // takes 26, and AuthReq takes 27. The cast names the nested type in full, so a class
        // called RoleList anywhere else would not be accepted under this key.
        case 26:
            Write((SoulProtocol.AuthMsg.RoleList) value, dest);
            break;
        case 27:
            Write((SoulProtocol.AuthReq) value, dest);
            break;
        case 28:
            Write((SoulProtocol.BlackListMsg) value, dest);
            break;
        case 29:
            Write((SoulProtocol.BlackListMsg.Black) value, dest);
            break;
        case 30:
            Write((SoulProtocol.BlackListReq) value, dest);
            break;
        case 31:
            Write((SoulProtocol.BlinkMsg) value, dest);
            break;
        case 32:
            Write((SoulProtocol.BlinkReq) value, dest);
            break;
        // The three Buff_ response types at 33, 34 and 35 are ordered among themselves by the text
        // after "Buff_", namely Add, CD and Del. As a group they sort before the BuyElite types at
        // 36 and 37 because f precedes y in "Buff" against "Buy". The underscore only matters when
        // two names are still equal up to that point.
        case 33:
            Write((SoulProtocol.Buff_Add_rsp) value, dest);
            break;
        case 34:
            Write((SoulProtocol.Buff_CD_rsp) value, dest);
            break;
        case 35:
            Write((SoulProtocol.Buff_Del_rsp) value, dest);
            break;
        case 36:
            Write((SoulProtocol.BuyEliteMsg) value, dest);
            break;
        case 37:
            Write((SoulProtocol.BuyEliteReq) value, dest);
            break;
        case 38:
            Write((SoulProtocol.BuyEpMsg) value, dest);
            break;
        case 39:
            Write((SoulProtocol.BuyEpReq) value, dest);
            break;
        case 40:
            Write((SoulProtocol.BuyFightCountMsg) value, dest);
            break;
        case 41:
            Write((SoulProtocol.BuyFightCountReq) value, dest);
            break;
        case 42:
            Write((SoulProtocol.BuyGoldMsg) value, dest);
            break;
        case 43:
            Write((SoulProtocol.CalcBuffReq) value, dest);
            break;
        case 44:
            Write((SoulProtocol.CalcHurtReq) value, dest);
            break;
        case 45:
            Write((SoulProtocol.CalcReportReq) value, dest);
            break;
        // CalcReportReq has four nested types, Act, Buff, Hurt and Skill, at keys 46 to 49 in
        // alphabetical order. They sit directly under CalcReportReq at 45 and before
        // CallMonsterEnterMsg at 50. Any further nested type of CalcReportReq would also fall
        // inside this block.
        case 46:
            Write((SoulProtocol.CalcReportReq.Act) value, dest);
            break;
        case 47:
            Write((SoulProtocol.CalcReportReq.Buff) value, dest);
            break;
        case 48:
            Write((SoulProtocol.CalcReportReq.Hurt) value, dest);
            break;
        case 49:
            Write((SoulProtocol.CalcReportReq.Skill) value, dest);
            break;
        case 50:
            Write((SoulProtocol.CallMonsterEnterMsg) value, dest);
            break;
        case 51:
            Write((SoulProtocol.CallMonsterEnterReq) value, dest);
            break;
        case 52:
            Write((SoulProtocol.CallMonsterIdsMsg) value, dest);
            break;
        case 53:
            Write((SoulProtocol.ChallengeMsg) value, dest);
            break;
        case 54:
            Write((SoulProtocol.ChallengeReq) value, dest);
            break;
        case 55:
            Write((SoulProtocol.ChapterExchangeReq) value, dest);
            break;
        case 56:
            Write((SoulProtocol.ChapterSoulRsp) value, dest);
            break;
        case 57:
            Write((SoulProtocol.ChartsInfoMsg) value, dest);
            break;
        case 58:
            Write((SoulProtocol.ChartsInfoMsg.Info) value, dest);
            break;
        case 59:
            Write((SoulProtocol.ChartsInfoReq) value, dest);
            break;
        case 60:
            Write((SoulProtocol.ChatFlyReq) value, dest);
            break;
        case 61:
            Write((SoulProtocol.ChatFlyRsp) value, dest);
            break;
        case 62:
            Write((SoulProtocol.ChatPrivateReq) value, dest);
            break;
        case 63:
            Write((SoulProtocol.ChatSearchReq) value, dest);
            break;
        case 64:
            Write((SoulProtocol.ChatWorldReq) value, dest);
            break;
        case 65:
            Write((SoulProtocol.ChatWorldRsp) value, dest);
            break;
        case 66:
            Write((SoulProtocol.Chip) value, dest);
            break;
        case 67:
            Write((SoulProtocol.ChipChooseMsg) value, dest);
            break;
        case 68:
            Write((SoulProtocol.ChipChooseReq) value, dest);
            break;
        case 69:
            Write((SoulProtocol.CityArrived) value, dest);
            break;
        case 70:
            Write((SoulProtocol.ClickItemMsg) value, dest);
            break;
        case 71:
            Write((SoulProtocol.ClickItemReq) value, dest);
            break;
        case 72:
            Write((SoulProtocol.Command) value, dest);
            break;
        case 73:
            Write((SoulProtocol.CreateNameMsg) value, dest);
            break;
        case 74:
            Write((SoulProtocol.CreateNameReq) value, dest);
            break;
        case 75:
            Write((SoulProtocol.CreateRoleReq) value, dest);
            break;
        case 76:
            Write((SoulProtocol.CreditUpdate) value, dest);
            break;
        case 77:
            Write((SoulProtocol.DailyDiscountBoxMsg) value, dest);
            break;
        case 78:
            Write((SoulProtocol.DailyDiscountBoxReq) value, dest);
            break;
        case 79:
            Write((SoulProtocol.DailyDiscountInfoMsg) value, dest);
            break;
        case 80:
            Write((SoulProtocol.DailyDiscountInfoMsg.item) value, dest);
            break;
        case 81:
            Write((SoulProtocol.DailyDiscountInfoReq) value, dest);
            break;
        case 82:
            Write((SoulProtocol.DailyInfoMsg) value, dest);
            break;
        case 83:
            Write((SoulProtocol.DailyInfoMsg.Task) value, dest);
            break;
        case 84:
            Write((SoulProtocol.DailyInfoReq) value, dest);
            break;
        case 85:
            Write((SoulProtocol.DailyNotifyMsg) value, dest);
            break;
        case 86:
            Write((SoulProtocol.DailyNotifyMsg.Task) value, dest);
            break;
        case 87:
            Write((SoulProtocol.DailyRewardMsg) value, dest);
            break;
        case 88:
            Write((SoulProtocol.DailyRewardMsg.Reward) value, dest);
            break;
        case 89:
            Write((SoulProtocol.DailyRewardReq) value, dest);
            break;
        case 90:
            Write((SoulProtocol.DailyTaskInfoMsg) value, dest);
            break;
        case 91:
            Write((SoulProtocol.DailyTaskInfoReq) value, dest);
            break;
        // DailyTaskITem takes 92 and DailyTaskItemMsg takes 93. Ignoring case, the first name is a
        // prefix of the second, and the shorter name sorts first. The uneven capitals in the first
        // name make no difference to where it lands, and the cast uses the name exactly as it is
        // declared.
        case 92:
            Write((SoulProtocol.DailyTaskITem) value, dest);
            break;
        // The DailyTask block runs from DailyTaskInfoMsg at 90 to DailyTaskTreasureMsg at 96,
        // ordered by the text after "DailyTask", and DailyUpdateMsg comes next at 97. Between 90
        // and 96 only the names decide the order; the Msg and Req suffixes carry no extra weight.
        case 93:
            Write((SoulProtocol.DailyTaskItemMsg) value, dest);
            break;
        case 94:
            Write((SoulProtocol.DailyTaskItemReq) value, dest);
            break;
        case 95:
            Write((SoulProtocol.DailyTaskReturnMsg) value, dest);
            break;
        case 96:
            Write((SoulProtocol.DailyTaskTreasureMsg) value, dest);
            break;
        case 97:
            Write((SoulProtocol.DailyUpdateMsg) value, dest);
            break;
        case 98:
            Write((SoulProtocol.DailyUpdateMsg.Task) value, dest);
            break;
        case 99:
            Write((SoulProtocol.DelBuffReq) value, dest);
            break;
        case 100:
            Write((SoulProtocol.DeleteRoleReq) value, dest);
            break;
        case 101:
            Write((SoulProtocol.DieMsg) value, dest);
            break;
        case 102:
            Write((SoulProtocol.DoneGuideReq) value, dest);
            break;
        case 103:
            Write((SoulProtocol.DoPracticeMsg) value, dest);
            break;
        case 104:
            Write((SoulProtocol.DoPracticeMsg.Item) value, dest);
            break;
        case 105:
            Write((SoulProtocol.DoPracticeReq) value, dest);
            break;
        case 106:
            Write((SoulProtocol.DressInfoMsg) value, dest);
            break;
        case 107:
            Write((SoulProtocol.DressInfoMsg.Dress) value, dest);
            break;
        case 108:
            Write((SoulProtocol.DressInfoReq) value, dest);
            break;
        case 109:
            Write((SoulProtocol.DropItemMsg) value, dest);
            break;
        case 110:
            Write((SoulProtocol.EnterGameMsg) value, dest);
            break;
        case 111:
            Write((SoulProtocol.EnterGameReq) value, dest);
            break;
        case 112:
            Write((SoulProtocol.EnterSceneReq) value, dest);
            break;
        case 113:
            Write((SoulProtocol.EnterSightMsg) value, dest);
            break;
        case 114:
            Write((SoulProtocol.EnterStageReq) value, dest);
            break;
        case 115:
            Write((SoulProtocol.EraseMsg) value, dest);
            break;
        case 116:
            Write((SoulProtocol.EraseMsg.Hole) value, dest);
            break;
        case 117:
            Write((SoulProtocol.EraseReq) value, dest);
            break;
        case 118:
            Write((SoulProtocol.ErrorMsg) value, dest);
            break;
        case 119:
            Write((SoulProtocol.EventRsp) value, dest);
            break;
        case 120:
            Write((SoulProtocol.ExchangeInfoMsg) value, dest);
            break;
        case 121:
            Write((SoulProtocol.ExchangeInfoMsg.Info) value, dest);
            break;
        case 122:
            Write((SoulProtocol.ExchangeInfoReq) value, dest);
            break;
        case 123:
            Write((SoulProtocol.ExchangeMsg) value, dest);
            break;
        case 124:
            Write((SoulProtocol.ExchangeReq) value, dest);
            break;
        case 125:
            Write((SoulProtocol.ExpExchangeMsg) value, dest);
            break;
        case 126:
            Write((SoulProtocol.ExpExchangeNotifyMsg) value, dest);
            break;
        case 127:
            Write((SoulProtocol.ExpExchangeReq) value, dest);
            break;
        case 128:
            Write((SoulProtocol.FashionBuyMsg) value, dest);
            break;
        case 129:
            Write((SoulProtocol.FashionBuyReq) value, dest);
            break;
        case 130:
            Write((SoulProtocol.FashionInfoMsg) value, dest);
            break;
        // The two nested types of FashionInfoMsg take 131 and 132, Pacakge before Puton because a
        // precedes u. The Pacakge case uses that spelling because the declared type name has it,
        // and it has to match for the cast to compile.
        case 131:
            Write((SoulProtocol.FashionInfoMsg.Pacakge) value, dest);
            break;
        case 132:
            Write((SoulProtocol.FashionInfoMsg.Puton) value, dest);
            break;
        case 133:
            Write((SoulProtocol.FashionInfoReq) value, dest);
            break;
        case 134:
            Write((SoulProtocol.FashionPutonMsg) value, dest);
            break;
        case 135:
            Write((SoulProtocol.FashionPutonMsg.Item) value, dest);
            break;
        case 136:
            Write((SoulProtocol.FashionPutonReq) value, dest);
            break;
        case 137:
            Write((SoulProtocol.FashionResetMsg) value, dest);
            break;
        case 138:
            Write((SoulProtocol.FashionResetReq) value, dest);
            break;
        case 139:
            Write((SoulProtocol.FashionRotateMsg) value, dest);
            break;
        case 140:
            Write((SoulProtocol.FashionRotateReq) value, dest);
            break;
        case 141:
            Write((SoulProtocol.FetchCreditMsg) value, dest);
            break;
        case 142:
            Write((SoulProtocol.FetchCreditReq) value, dest);
            break;
        case 143:
            Write((SoulProtocol.FetchRewardMsg) value, dest);
            break;
        case 144:
            Write((SoulProtocol.FetchRewardMsg.Item) value, dest);
            break;
        case 145:
            Write((SoulProtocol.FetchRewardReq) value, dest);
            break;
        case 146:
            Write((SoulProtocol.FightLogMsg) value, dest);
            break;
        case 147:
            Write((SoulProtocol.FightLogMsg.Log) value, dest);
            break;
        case 148:
            Write((SoulProtocol.FightLogReq) value, dest);
            break;
        case 149:
            Write((SoulProtocol.FightRoadMsg) value, dest);
            break;
        case 150:
            Write((SoulProtocol.FightStartMsg) value, dest);
            break;
        // FlashSaleMsg (151), FlashSaleReq (152), FlashSaleTimeMsg (153) and FlashSaleTimeReq
        // (154) show the order at work. After "FlashSale" the next letters are M, R and T, so both
        // plain types come before both Time types rather than each Msg being paired with its Req.
        case 151:
            Write((SoulProtocol.FlashSaleMsg) value, dest);
            break;
        case 152:
            Write((SoulProtocol.FlashSaleReq) value, dest);
            break;
        case 153:
            Write((SoulProtocol.FlashSaleTimeMsg) value, dest);
            break;
        case 154:
            Write((SoulProtocol.FlashSaleTimeReq) value, dest);
            break;
        case 155:
            Write((SoulProtocol.ForgeMsg) value, dest);
            break;
        case 156:
            Write((SoulProtocol.ForgeReq) value, dest);
            break;
        case 157:
            Write((SoulProtocol.FriendListMsg) value, dest);
            break;
        case 158:
            Write((SoulProtocol.FriendListMsg.Friend) value, dest);
            break;
        case 159:
            Write((SoulProtocol.FriendListReq) value, dest);
            break;
        case 160:
            Write((SoulProtocol.FriendNotifyMsg) value, dest);
            break;
        case 161:
            Write((SoulProtocol.FuncOpenMsg) value, dest);
            break;
        case 162:
            Write((SoulProtocol.FuncOpenReq) value, dest);
            break;
        case 163:
            Write((SoulProtocol.FuncTipMsg) value, dest);
            break;
        case 164:
            Write((SoulProtocol.GetActRewardReq) value, dest);
            break;
        case 165:
            Write((SoulProtocol.GetFameHallPersonReq) value, dest);
            break;
        case 166:
            Write((SoulProtocol.GetFameHallSelfReq) value, dest);
            break;
        case 167:
            Write((SoulProtocol.GetGroupBoxMsg) value, dest);
            break;
        case 168:
            Write((SoulProtocol.GetGroupBoxReq) value, dest);
            break;
        case 169:
            Write((SoulProtocol.GetItemInfo) value, dest);
            break;
        case 170:
            Write((SoulProtocol.GetItemMsg) value, dest);
            break;
        case 171:
            Write((SoulProtocol.GlobalLogUpdate) value, dest);
            break;
        case 172:
            Write((SoulProtocol.GlobalLogUpdate.GlobalLog) value, dest);
            break;
        case 173:
            Write((SoulProtocol.GoddessGiftReq) value, dest);
            break;
        case 174:
            Write((SoulProtocol.GoddessGiftRsp) value, dest);
            break;
        case 175:
            Write((SoulProtocol.GoddessInfoRsp) value, dest);
            break;
        case 176:
            Write((SoulProtocol.GoddessMLRsp) value, dest);
            break;
        case 177:
            Write((SoulProtocol.GoddessMsg) value, dest);
            break;
        case 178:
            Write((SoulProtocol.GoddessSingleMsg) value, dest);
            break;
        case 179:
            Write((SoulProtocol.GoddessSureGiftRsp) value, dest);
            break;
        case 180:
            Write((SoulProtocol.GroupActInfoMsg) value, dest);
            break;
        case 181:
            Write((SoulProtocol.GroupActInfoReq) value, dest);
            break;
        // Names that start with lowercase "guild_" mix with the capitalised "Guild_" names,
        // because case is ignored. guild_alloc_item (182) and guild_alloc_record (183) come first
        // since "alloc" sorts before "Build", which opens Guild_Build_Data_rsp at 184.
        case 182:
            Write((SoulProtocol.guild_alloc_item) value, dest);
            break;
        case 183:
            Write((SoulProtocol.guild_alloc_record) value, dest);
            break;
        case 184:
            Write((SoulProtocol.Guild_Build_Data_rsp) value, dest);
            break;
        case 185:
            Write((SoulProtocol.Guild_Build_Info_rsp) value, dest);
            break;
        case 186:
            Write((SoulProtocol.Guild_Build_Operator_req) value, dest);
            break;
        case 187:
            Write((SoulProtocol.Guild_Data_rsp) value, dest);
            break;
        case 188:
            Write((SoulProtocol.Guild_Error_rsp) value, dest);
            break;
        case 189:
            Write((SoulProtocol.Guild_Info_rsp) value, dest);
            break;
        case 190:
            Write((SoulProtocol.Guild_Mem_Data_rsp) value, dest);
            break;
        case 191:
            Write((SoulProtocol.Guild_Mem_Info_rsp) value, dest);
            break;
        case 192:
            Write((SoulProtocol.Guild_Mem_Operator_req) value, dest);
            break;
        // Here the underscore decides the order. Guild_Mem_Operator_req (192) and guild_member
        // (193) agree up to "guild_mem", then compare _ with b, and the underscore comes first. So
        // every Guild_Mem_ type, 190 to 192, sorts ahead of guild_member.
        case 193:
            Write((SoulProtocol.guild_member) value, dest);
            break;
        case 194:
            Write((SoulProtocol.Guild_Operator_req) value, dest);
            break;
        // guild_page_data (195) is a prefix of Guild_Page_Data_rsp (196) when case is ignored, so
        // it takes the lower key. The Guild_Record_Data pair at 198 and 199 shows the same thing.
        case 195:
            Write((SoulProtocol.guild_page_data) value, dest);
            break;
        case 196:
            Write((SoulProtocol.Guild_Page_Data_rsp) value, dest);
            break;
        case 197:
            Write((SoulProtocol.Guild_Page_Info_rsp) value, dest);
            break;
        case 198:
            Write((SoulProtocol.Guild_Record_Data) value, dest);
            break;
        case 199:
            Write((SoulProtocol.Guild_Record_Data_rsp) value, dest);
            break;
        case 200:
            Write((SoulProtocol.Guild_ReName) value, dest);
            break;
        case 201:
            Write((SoulProtocol.Guild_Role_Info_rsp) value, dest);
            break;
        case 202:
            Write((SoulProtocol.Guild_Role_rsp) value, dest);
            break;
        case 203:
            Write((SoulProtocol.guild_task_data) value, dest);
            break;
        // The GW types, 204 to 212, follow all the Guild types because w sorts after u. Their
        // nested types, GWBestGuildInfoRsp.MemInfo at 205 and GWRankInfoRsp.GWRankInfo at 208,
        // each sit right after the type that contains them.
        case 204:
            Write((SoulProtocol.GWBestGuildInfoRsp) value, dest);
            break;
        case 205:
            Write((SoulProtocol.GWBestGuildInfoRsp.MemInfo) value, dest);
            break;
        case 206:
            Write((SoulProtocol.GWInfoRsp) value, dest);
            break;
        case 207:
            Write((SoulProtocol.GWRankInfoRsp) value, dest);
            break;
        case 208:
            Write((SoulProtocol.GWRankInfoRsp.GWRankInfo) value, dest);
            break;
        case 209:
            Write((SoulProtocol.GWRankListReq) value, dest);
            break;
        case 210:
            Write((SoulProtocol.GWSNotifySelfMemInfoMsg) value, dest);
            break;
        case 211:
            Write((SoulProtocol.GWStageInfoMsg) value, dest);
            break;
        case 212:
            Write((SoulProtocol.GWStageMemInfo) value, dest);
            break;
        case 213:
            Write((SoulProtocol.HeartBeatMsg) value, dest);
            break;
        case 214:
            Write((SoulProtocol.HeartBeatReq) value, dest);
            break;
        case 215:
            Write((SoulProtocol.HeroSoulAltarAbsorb) value, dest);
            break;
        case 216:
            Write((SoulProtocol.HeroSoulAltarAllState) value, dest);
            break;
        case 217:
            Write((SoulProtocol.HeroSoulAltarRank) value, dest);
            break;
        case 218:
            Write((SoulProtocol.HeroSoulAltarRankRecord) value, dest);
            break;
        case 219:
            Write((SoulProtocol.HeroSoulAltarRankRequest) value, dest);
            break;
        case 220:
            Write((SoulProtocol.HeroSoulAltarState) value, dest);
            break;
        // HeroSoulRaidActivateOrUpgradAltarResult (221) and its nested Error (222) come before
        // HeroSoulRaidActivateOrUpgradeAltar (223). The two names first differ in the letter after
        // "Upgrad", a against e. The Result name has no e there, so it sorts first even though it
        // is the longer name.
        case 221:
            Write((SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult) value, dest);
            break;
        case 222:
            Write((SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult.Error) value, dest);
            break;
        case 223:
            Write((SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar) value, dest);
            break;
        case 224:
            Write((SoulProtocol.HeroSoulRaidAddConcern) value, dest);
            break;
        case 225:
            Write((SoulProtocol.HeroSoulRaidDoRaid) value, dest);
            break;
        case 226:
            Write((SoulProtocol.HeroSoulRaidDoRaidConfirm) value, dest);
            break;
        case 227:
            Write((SoulProtocol.HeroSoulRaidDoRaidConfirmReply) value, dest);
            break;
        case 228:
            Write((SoulProtocol.HeroSoulRaidDoRaidStart) value, dest);
            break;
        case 229:
            Write((SoulProtocol.HeroSoulRaidDoRaidStart.Error) value, dest);
            break;
        case 230:
            Write((SoulProtocol.HeroSoulRaidRecord) value, dest);
            break;
        // HeroSoulRaidRecord.Type takes 231 and HeroSoulRaidRecordList takes 232. After
        // "HeroSoulRaidRecord" the nested name continues with a dot and the other name with L, and
        // the dot sorts first. So the nested type stays directly under its container at 230.
        case 231:
            Write((SoulProtocol.HeroSoulRaidRecord.Type) value, dest);
            break;
        case 232:
            Write((SoulProtocol.HeroSoulRaidRecordList) value, dest);
            break;
        case 233:
            Write((SoulProtocol.HeroSoulRaidSoul) value, dest);
            break;
        case 234:
            Write((SoulProtocol.HitTimeMsg) value, dest);
            break;
        case 235:
            Write((SoulProtocol.HitTimeReq) value, dest);
            break;
        case 236:
            Write((SoulProtocol.HurtInfosMsg) value, dest);
            break;
        case 237:
            Write((SoulProtocol.InitEnterMsg) value, dest);
            break;
        case 238:
            Write((SoulProtocol.InitReportMsg) value, dest);
            break;
        case 239:
            Write((SoulProtocol.InitReportMsg.Enemy) value, dest);
            break;
        case 240:
            Write((SoulProtocol.InlayMsg) value, dest);
            break;
        case 241:
            Write((SoulProtocol.InlayMsg.Hole) value, dest);
            break;
        case 242:
            Write((SoulProtocol.InlayReq) value, dest);
            break;
        case 243:
            Write((SoulProtocol.IsGetFirstRechargeMsg) value, dest);
            break;
        // Item takes 244, its nested Item.Hole takes 245, and ItemToExpMsg follows at 246. Several
        // other types also have a nested Hole, for example AdvanceMsg.Hole at 16 and InlayMsg.Hole
        // at 241. Each is a different type with its own key, so a Hole value is accepted only
        // under the key of its own container.
        case 244:
            Write((SoulProtocol.Item) value, dest);
            break;
        case 245:
            Write((SoulProtocol.Item.Hole) value, dest);
            break;
        case 246:
            Write((SoulProtocol.ItemToExpMsg) value, dest);
            break;
        case 247:
            Write((SoulProtocol.ItemToExpReq) value, dest);
            break;
        case 248:
            Write((SoulProtocol.JoinBlacklistMsg) value, dest);
            break;
        case 249:
            Write((SoulProtocol.JoinBlacklistReq) value, dest);
            break;
        case 250:
            Write((SoulProtocol.JoinFriendMsg) value, dest);
            break;
        case 251:
            Write((SoulProtocol.JoinFriendReq) value, dest);
            break;
        case 252:
            Write((SoulProtocol.JoinMeMsg) value, dest);
            break;
        case 253:
            Write((SoulProtocol.KeyMsg) value, dest);
            break;
        case 254:
            Write((SoulProtocol.Mail) value, dest);
            break;
        case 255:
            Write((SoulProtocol.MailDeleteReq) value, dest);
            break;
        case 256:
            Write((SoulProtocol.MailGetListRsp) value, dest);
            break;
        case 257:
            Write((SoulProtocol.MailGetReq) value, dest);
            break;
        case 258:
            Write((SoulProtocol.MailInfoRsp) value, dest);
            break;
        case 259:
            Write((SoulProtocol.MailItem) value, dest);
            break;
        case 260:
            Write((SoulProtocol.MailMoney) value, dest);
            break;
        case 261:
            Write((SoulProtocol.MailOpenReq) value, dest);
            break;
        case 262:
            Write((SoulProtocol.MailPlayer) value, dest);
            break;
        case 263:
            Write((SoulProtocol.MoonCakeExchangeReq) value, dest);
            break;
        case 264:
            Write((SoulProtocol.MoonCakeInfoMsg) value, dest);
            break;
        case 265:
            Write((SoulProtocol.MoonCakeInfoReq) value, dest);
            break;
        case 266:
            Write((SoulProtocol.MountGetMsg) value, dest);
            break;
        case 267:
            Write((SoulProtocol.MountSelectReq) value, dest);
            break;
        case 268:
            Write((SoulProtocol.MountUpLevelMsg) value, dest);
            break;
        case 269:
            Write((SoulProtocol.MountUpLevelReq) value, dest);
            break;
        case 270:
            Write((SoulProtocol.MountUpStageMsg) value, dest);
            break;
        case 271:
            Write((SoulProtocol.MountUpStageReq) value, dest);
            break;
        case 272:
            Write((SoulProtocol.MoveMsg) value, dest);
            break;
        case 273:
            Write((SoulProtocol.MoveReq) value, dest);
            break;
        case 274:
            Write((SoulProtocol.NationalInfoMsg) value, dest);
            break;
        case 275:
            Write((SoulProtocol.NationalInfoReq) value, dest);
            break;
        case 276:
            Write((SoulProtocol.NearbyListMsg) value, dest);
            break;
        case 277:
            Write((SoulProtocol.NearbyListMsg.Role) value, dest);
            break;
        case 278:
            Write((SoulProtocol.NearbyListReq) value, dest);
            break;
        case 279:
            Write((SoulProtocol.NotifyFameHallMsg) value, dest);
            break;
        case 280:
            Write((SoulProtocol.NotifyMsg) value, dest);
            break;
        case 281:
            Write((SoulProtocol.NotifyUpdateMsg) value, dest);
            break;
        case 282:
            Write((SoulProtocol.OnActGetRewardMsg) value, dest);
            break;
        case 283:
            Write((SoulProtocol.OnActInitMsg) value, dest);
            break;
        case 284:
            Write((SoulProtocol.OnFameHallPersonMsg) value, dest);
            break;
        case 285:
            Write((SoulProtocol.OnFameHallSelfMsg) value, dest);
            break;
        case 286:
            Write((SoulProtocol.OnGetRankinfo) value, dest);
            break;
        case 287:
            Write((SoulProtocol.OnSummonActorRsp) value, dest);
            break;
        case 288:
            Write((SoulProtocol.OnWorshipFameHallMsg) value, dest);
            break;
        case 289:
            Write((SoulProtocol.OpenFunction) value, dest);
            break;
        case 290:
            Write((SoulProtocol.OpenTasteVipMsg) value, dest);
            break;
        case 291:
            Write((SoulProtocol.OpenTasteVipReq) value, dest);
            break;
        case 292:
            Write((SoulProtocol.OutSightMsg) value, dest);
            break;
        case 293:
            Write((SoulProtocol.PackageAddMsg) value, dest);
            break;
        case 294:
            Write((SoulProtocol.PackageDelMsg) value, dest);
            break;
        case 295:
            Write((SoulProtocol.PackageInfoMsg) value, dest);
            break;
        case 296:
            Write((SoulProtocol.PackageInfoReq) value, dest);
            break;
        case 297:
            Write((SoulProtocol.PackageMoveReq) value, dest);
            break;
        case 298:
            Write((SoulProtocol.PackageRemoveReq) value, dest);
            break;
        case 299:
            Write((SoulProtocol.PackageSizeMsg) value, dest);
            break;
        case 300:
            Write((SoulProtocol.PackageUpdateMsg) value, dest);
            break;
        // PAct (301) follows PackageUpdateMsg (300). After "Pac" the letters k and t are compared,
        // and k comes first, so every Package type lands ahead of PAct, PActOne (302) and
        // PActorAttr (303).
        case 301:
            Write((SoulProtocol.PAct) value, dest);
            break;
        case 302:
            Write((SoulProtocol.PActOne) value, dest);
            break;
        case 303:
            Write((SoulProtocol.PActorAttr) value, dest);
            break;
        case 304:
            Write((SoulProtocol.PActorInfo) value, dest);
            break;
        case 305:
            Write((SoulProtocol.PartnerExpUpdate) value, dest);
            break;
        case 306:
            Write((SoulProtocol.PartnerInfoMsg) value, dest);
            break;
        case 307:
            Write((SoulProtocol.PartnerInfoMsg.Model) value, dest);
            break;
        case 308:
            Write((SoulProtocol.PartnerInfoMsg.Soul) value, dest);
            break;
        case 309:
            Write((SoulProtocol.PartnerInfoMsg.Weapon) value, dest);
            break;
        case 310:
            Write((SoulProtocol.PartnerInfoReq) value, dest);
            break;
        case 311:
            Write((SoulProtocol.PartnerModelChangeMsg) value, dest);
            break;
        case 312:
            Write((SoulProtocol.PartnerModelChangeReq) value, dest);
            break;
        case 313:
            Write((SoulProtocol.PartnerModelInfoMsg) value, dest);
            break;
        case 314:
            Write((SoulProtocol.PartnerTokenUpdate) value, dest);
            break;
        case 315:
            Write((SoulProtocol.PataInfoRsp) value, dest);
            break;
        case 316:
            Write((SoulProtocol.PataLevelInfoMsg) value, dest);
            break;
        case 317:
            Write((SoulProtocol.PataLevelMsg) value, dest);
            break;
        case 318:
            Write((SoulProtocol.PataRankListMsg) value, dest);
            break;
        case 319:
            Write((SoulProtocol.PataRankListMsg.SingleMsg) value, dest);
            break;
        case 320:
            Write((SoulProtocol.PataRankRewardMsg) value, dest);
            break;
        case 321:
            Write((SoulProtocol.PataReqPageRankMsg) value, dest);
            break;
        case 322:
            Write((SoulProtocol.PataTargetRewardMsg) value, dest);
            break;
        case 323:
            Write((SoulProtocol.PauseMsg) value, dest);
            break;
        case 324:
            Write((SoulProtocol.PauseReq) value, dest);
            break;
        case 325:
            Write((SoulProtocol.PAvatar) value, dest);
            break;
        case 326:
            Write((SoulProtocol.PayAwardBoxMsg) value, dest);
            break;
        case 327:
            Write((SoulProtocol.PayAwardBoxReq) value, dest);
            break;
        case 328:
            Write((SoulProtocol.PayAwardInfoMsg) value, dest);
            break;
        case 329:
            Write((SoulProtocol.PayAwardInfoMsg.item) value, dest);
            break;
        case 330:
            Write((SoulProtocol.PayAwardInfoReq) value, dest);
            break;
        case 331:
            Write((SoulProtocol.PayRankBoxMsg) value, dest);
            break;
        case 332:
            Write((SoulProtocol.PayRankBoxReq) value, dest);
            break;
        case 333:
            Write((SoulProtocol.PayRankInfoMsg) value, dest);
            break;
        case 334:
            Write((SoulProtocol.PayRankInfoMsg.item) value, dest);
            break;
        case 335:
            Write((SoulProtocol.PayRankInfoReq) value, dest);
            break;
        case 336:
            Write((SoulProtocol.PDynActInfo) value, dest);
            break;
        case 337:
            Write((SoulProtocol.PDynActLogin) value, dest);
            break;
        case 338:
            Write((SoulProtocol.PDynActRef) value, dest);
            break;
        case 339:
            Write((SoulProtocol.PDynActStateRef) value, dest);
            break;
        case 340:
            Write((SoulProtocol.PDynActStateReq) value, dest);
            break;
        case 341:
            Write((SoulProtocol.PExploreCDDone) value, dest);
            break;
        case 342:
            Write((SoulProtocol.PExploreItem) value, dest);
            break;
        case 343:
            Write((SoulProtocol.PExploreMessage) value, dest);
            break;
        case 344:
            Write((SoulProtocol.PExploreOnInit) value, dest);
            break;
        case 345:
            Write((SoulProtocol.PExploreReqExplore) value, dest);
            break;
        case 346:
            Write((SoulProtocol.PExploreReward) value, dest);
            break;
        case 347:
            Write((SoulProtocol.PFameHallPerson) value, dest);
            break;
        case 348:
            Write((SoulProtocol.PHuntdevilCard) value, dest);
            break;
        case 349:
            Write((SoulProtocol.PHuntdevilClose) value, dest);
            break;
        case 350:
            Write((SoulProtocol.PHuntdevilInit) value, dest);
            break;
        case 351:
            Write((SoulProtocol.PHuntdevilOnCards) value, dest);
            break;
        case 352:
            Write((SoulProtocol.PHuntdevilOnInit) value, dest);
            break;
        case 353:
            Write((SoulProtocol.PHuntdevilOnRefresh) value, dest);
            break;
        case 354:
            Write((SoulProtocol.PHuntdevilOnState) value, dest);
            break;
        case 355:
            Write((SoulProtocol.PHuntdevilOpenCard) value, dest);
            break;
        case 356:
            Write((SoulProtocol.PHunterBossActor) value, dest);
            break;
        case 357:
            Write((SoulProtocol.PHunterBossEndMsg) value, dest);
            break;
        case 358:
            Write((SoulProtocol.PHunterBossInitInfo) value, dest);
            break;
        case 359:
            Write((SoulProtocol.PHunterBossInitMsg) value, dest);
            break;
        case 360:
            Write((SoulProtocol.PHunterBossOtherMsg) value, dest);
            break;
        case 361:
            Write((SoulProtocol.PHunterBossTenMsg) value, dest);
            break;
        case 362:
            Write((SoulProtocol.PHunterHitReq) value, dest);
            break;
        case 363:
            Write((SoulProtocol.PHurtInfo) value, dest);
            break;
        case 364:
            Write((SoulProtocol.PickItemMsg) value, dest);
            break;
        case 365:
            Write((SoulProtocol.PickItemReq) value, dest);
            break;
        case 366:
            Write((SoulProtocol.PItem) value, dest);
            break;
        // PlayerbackReportReq (367) comes before PlayerExitMsg (368) because, with case ignored, b
        // precedes e at the letter after "Player". The names are compared as they stand.
        case 367:
            Write((SoulProtocol.PlayerbackReportReq) value, dest);
            break;
        case 368:
            Write((SoulProtocol.PlayerExitMsg) value, dest);
            break;
        case 369:
            Write((SoulProtocol.PointInfoMsg) value, dest);
            break;
        case 370:
            Write((SoulProtocol.PointInfoMsg.Info) value, dest);
            break;
        case 371:
            Write((SoulProtocol.PointInfoReq) value, dest);
            break;
        case 372:
            Write((SoulProtocol.PointMainMsg) value, dest);
            break;
        case 373:
            Write((SoulProtocol.POnInit) value, dest);
            break;
        case 374:
            Write((SoulProtocol.POnIviteMember) value, dest);
            break;
        case 375:
            Write((SoulProtocol.POnNearbyPlayers) value, dest);
            break;
        case 376:
            Write((SoulProtocol.POnRefTeam) value, dest);
            break;
        case 377:
            Write((SoulProtocol.POnState) value, dest);
            break;
        case 378:
            Write((SoulProtocol.POnTeamFighterIn) value, dest);
            break;
        case 379:
            Write((SoulProtocol.POnTeamFighterLevel) value, dest);
            break;
        case 380:
            Write((SoulProtocol.POnTeamStart) value, dest);
            break;
        case 381:
            Write((SoulProtocol.POnTeamWaitTime) value, dest);
            break;
        case 382:
            Write((SoulProtocol.PPurgatoryOnInit) value, dest);
            break;
        case 383:
            Write((SoulProtocol.PPurgatoryOnState) value, dest);
            break;
        case 384:
            Write((SoulProtocol.PPurgatoryReqEnter) value, dest);
            break;
        case 385:
            Write((SoulProtocol.PPurgatoryReqInit) value, dest);
            break;
        case 386:
            Write((SoulProtocol.PracticeInfoMsg) value, dest);
            break;
        case 387:
            Write((SoulProtocol.PracticeInfoReq) value, dest);
            break;
        case 388:
            Write((SoulProtocol.PReport) value, dest);
            break;
        case 389:
            Write((SoulProtocol.PReqClose) value, dest);
            break;
        case 390:
            Write((SoulProtocol.PReqCreateTeam) value, dest);
            break;
        case 391:
            Write((SoulProtocol.PReqEnterStage) value, dest);
            break;
        case 392:
            Write((SoulProtocol.PReqEnterTeam) value, dest);
            break;
        case 393:
            Write((SoulProtocol.PReqExitTeam) value, dest);
            break;
        case 394:
            Write((SoulProtocol.PReqInviteMember) value, dest);
            break;
        case 395:
            Write((SoulProtocol.PReqNearbyPlayers) value, dest);
            break;
        case 396:
            Write((SoulProtocol.PReqRemoveMember) value, dest);
            break;
        case 397:
            Write((SoulProtocol.ProductMsg) value, dest);
            break;
        case 398:
            Write((SoulProtocol.ProductReq) value, dest);
            break;
        case 399:
            Write((SoulProtocol.PSection) value, dest);
            break;
        case 400:
            Write((SoulProtocol.PSkill) value, dest);
            break;
        case 401:
            Write((SoulProtocol.PSkill.Info) value, dest);
            break;
        case 402:
            Write((SoulProtocol.PStageInfo) value, dest);
            break;
        case 403:
            Write((SoulProtocol.PTask) value, dest);
            break;
        case 404:
            Write((SoulProtocol.PTaskPro) value, dest);
            break;
        case 405:
            Write((SoulProtocol.PTeamIndex) value, dest);
            break;
        case 406:
            Write((SoulProtocol.PTeamInfo) value, dest);
            break;
        case 407:
            Write((SoulProtocol.PTeamMember) value, dest);
            break;
        case 408:
            Write((SoulProtocol.PTeamReqInit) value, dest);
            break;
        case 409:
            Write((SoulProtocol.PTrackInsStar) value, dest);
            break;
        case 410:
            Write((SoulProtocol.PTrackItemMsg) value, dest);
            break;
        case 411:
            Write((SoulProtocol.PTrackItemReq) value, dest);
            break;
        case 412:
            Write((SoulProtocol.PTypeCount) value, dest);
            break;
        case 413:
            Write((SoulProtocol.PushMsg) value, dest);
            break;
        case 414:
            Write((SoulProtocol.PushMsg.PushSingleMsg) value, dest);
            break;
        case 415:
            Write((SoulProtocol.PutOnSoulMsg) value, dest);
            break;
        case 416:
            Write((SoulProtocol.PutOnSoulReq) value, dest);
            break;
        case 417:
            Write((SoulProtocol.PutonSuitMsg) value, dest);
            break;
        case 418:
            Write((SoulProtocol.PutonSuitMsg.Item) value, dest);
            break;
        case 419:
            Write((SoulProtocol.PutonSuitReq) value, dest);
            break;
        case 420:
            Write((SoulProtocol.PVector2) value, dest);
            break;
        case 421:
            Write((SoulProtocol.PVector3) value, dest);
            break;
        case 422:
            Write((SoulProtocol.PWarFameBeforeReq) value, dest);
            break;
        case 423:
            Write((SoulProtocol.PWarFameBeforeRsp) value, dest);
            break;
        case 424:
            Write((SoulProtocol.PWarFameBeforeRsp.LastTitle) value, dest);
            break;
        case 425:
            Write((SoulProtocol.PWarFameCourseReq) value, dest);
            break;
        case 426:
            Write((SoulProtocol.PWarFameCourseRsp) value, dest);
            break;
        case 427:
            Write((SoulProtocol.PWarFameCourseRsp.Role) value, dest);
            break;
        case 428:
            Write((SoulProtocol.PWarFameDayReq) value, dest);
            break;
        case 429:
            Write((SoulProtocol.PWarFameDayRsp) value, dest);
            break;
        case 430:
            Write((SoulProtocol.PWarFameFightDoneRsp) value, dest);
            break;
        case 431:
            Write((SoulProtocol.PWarFameFightTeam) value, dest);
            break;
        case 432:
            Write((SoulProtocol.PWarFameGuessInfoReq) value, dest);
            break;
        case 433:
            Write((SoulProtocol.PWarFameGuessInfoRsp) value, dest);
            break;
        case 434:
            Write((SoulProtocol.PWarFameGuessReq) value, dest);
            break;
        // PWarFameReportRsq (435) comes before PWarFameReqortReq (436). After "PWarFameRe" the
        // letters p and q are compared. The names are used exactly as declared, and the casts have
        // to repeat them letter for letter to compile.
        case 435:
            Write((SoulProtocol.PWarFameReportRsq) value, dest);
            break;
        case 436:
            Write((SoulProtocol.PWarFameReqortReq) value, dest);
            break;
        // PWarFameRewardListRsq.PReward (438) sits between its container at 437 and
        // PWarFameRewardReq at 439. "RewardListRsq." sorts before "RewardReq" because L precedes
        // R, so the nested type does not become separated from its container.
        case 437:
            Write((SoulProtocol.PWarFameRewardListRsq) value, dest);
            break;
        case 438:
            Write((SoulProtocol.PWarFameRewardListRsq.PReward) value, dest);
            break;
        case 439:
            Write((SoulProtocol.PWarFameRewardReq) value, dest);
            break;
        case 440:
            Write((SoulProtocol.PWarFameRole) value, dest);
            break;
        case 441:
            Write((SoulProtocol.PWarFameRole.Partner) value, dest);
            break;
        case 442:
            Write((SoulProtocol.PWarFameTipsRsp) value, dest);
            break;
        case 443:
            Write((SoulProtocol.PWarFameToEnterRsp) value, dest);
            break;
        case 444:
            Write((SoulProtocol.PWarFameTopThreeRsp) value, dest);
            break;
        case 445:
            Write((SoulProtocol.PWarFameWaitRsp) value, dest);
            break;
        case 446:
            Write((SoulProtocol.QualifyingMsg) value, dest);
            break;
        case 447:
            Write((SoulProtocol.QualifyingMsg.Challenger) value, dest);
            break;
        case 448:
            Write((SoulProtocol.QualifyingMsg.GlobalLog) value, dest);
            break;
        case 449:
            Write((SoulProtocol.QualifyingMsg.Partner) value, dest);
            break;
        case 450:
            Write((SoulProtocol.QualifyingReq) value, dest);
            break;
        case 451:
            Write((SoulProtocol.ReConnectReq) value, dest);
            break;
        case 452:
            Write((SoulProtocol.ReelMaskMsg) value, dest);
            break;
        case 453:
            Write((SoulProtocol.ReelTicketUpdate) value, dest);
            break;
        case 454:
            Write((SoulProtocol.RefineMsg) value, dest);
            break;
        case 455:
            Write((SoulProtocol.RefineReq) value, dest);
            break;
        case 456:
            Write((SoulProtocol.RefreshCombatMsg) value, dest);
            break;
        case 457:
            Write((SoulProtocol.RefreshListReq) value, dest);
            break;
        case 458:
            Write((SoulProtocol.ReliveMsg) value, dest);
            break;
        case 459:
            Write((SoulProtocol.ReliveReq) value, dest);
            break;
        case 460:
            Write((SoulProtocol.RemoveBlacklistMsg) value, dest);
            break;
        case 461:
            Write((SoulProtocol.RemoveBlacklistReq) value, dest);
            break;
        case 462:
            Write((SoulProtocol.RemoveFriendMsg) value, dest);
            break;
        case 463:
            Write((SoulProtocol.RemoveFriendReq) value, dest);
            break;
        case 464:
            Write((SoulProtocol.ReNameReq) value, dest);
            break;
        case 465:
            Write((SoulProtocol.ReqCompensation) value, dest);
            break;
        case 466:
            Write((SoulProtocol.ReqSetTip) value, dest);
            break;
        case 467:
            Write((SoulProtocol.ReqSignin) value, dest);
            break;
        case 468:
            Write((SoulProtocol.ResetColdDownMsg) value, dest);
            break;
        case 469:
            Write((SoulProtocol.ResetColdDownReq) value, dest);
            break;
        case 470:
            Write((SoulProtocol.ResetLocationMsg) value, dest);
            break;
        case 471:
            Write((SoulProtocol.ResetPosMsg) value, dest);
            break;
        case 472:
            Write((SoulProtocol.ResultMsg) value, dest);
            break;
        case 473:
            Write((SoulProtocol.ResultMsg.Item) value, dest);
            break;
        case 474:
            Write((SoulProtocol.RoleActiveSkillInfo) value, dest);
            break;
        case 475:
            Write((SoulProtocol.RoleBackAwardMsg) value, dest);
            break;
        case 476:
            Write((SoulProtocol.RoleBackAwardReq) value, dest);
            break;
        case 477:
            Write((SoulProtocol.RoleCellSkillInfo) value, dest);
            break;
        case 478:
            Write((SoulProtocol.RoleDetailMsg) value, dest);
            break;
        case 479:
            Write((SoulProtocol.RoleDetailMsg.Item) value, dest);
            break;
        // A type nested two levels deep keeps the same rule. RoleDetailMsg.Item takes 479 and
        // RoleDetailMsg.Item.Hole takes 480, before RoleDetailMsg.Partner at 481. Partner's own
        // nested types, Equipment at 482 and Souls at 483, come right after it.
        case 480:
            Write((SoulProtocol.RoleDetailMsg.Item.Hole) value, dest);
            break;
        case 481:
            Write((SoulProtocol.RoleDetailMsg.Partner) value, dest);
            break;
        case 482:
            Write((SoulProtocol.RoleDetailMsg.Partner.Equipment) value, dest);
            break;
        case 483:
            Write((SoulProtocol.RoleDetailMsg.Partner.Souls) value, dest);
            break;
        case 484:
            Write((SoulProtocol.RoleDetailMsg.StageReward) value, dest);
            break;
        case 485:
            Write((SoulProtocol.RoleDetailReq) value, dest);
            break;
        case 486:
            Write((SoulProtocol.RoleExSkillInfo) value, dest);
            break;
        case 487:
            Write((SoulProtocol.RoleInfoMsg) value, dest);
            break;
        // RoleInfoMsg repeats the nested layout of RoleDetailMsg, but with different types and
        // different keys. RoleDetailMsg takes 478 and RoleInfoMsg takes 487, a gap of 9: the seven
        // RoleDetail types plus RoleDetailReq (485) and RoleExSkillInfo (486). A
        // RoleDetailMsg.Item passed with key 488 therefore fails at the cast.
        case 488:
            Write((SoulProtocol.RoleInfoMsg.Item) value, dest);
            break;
        case 489:
            Write((SoulProtocol.RoleInfoMsg.Item.Hole) value, dest);
            break;
        case 490:
            Write((SoulProtocol.RoleInfoMsg.Partner) value, dest);
            break;
        case 491:
            Write((SoulProtocol.RoleInfoMsg.Partner.Equipment) value, dest);
            break;
        case 492:
            Write((SoulProtocol.RoleInfoMsg.Partner.Souls) value, dest);
            break;
        case 493:
            Write((SoulProtocol.RoleInfoMsg.StageReward) value, dest);
            break;
        case 494:
            Write((SoulProtocol.RoleInfoReq) value, dest);
            break;
        case 495:
            Write((SoulProtocol.RoleLevelUpMsg) value, dest);
            break;
        case 496:
            Write((SoulProtocol.RoleRankInfo) value, dest);
            break;
        case 497:
            Write((SoulProtocol.RoleSkillEquip) value, dest);
            break;
        case 498:
            Write((SoulProtocol.RoleSkillEquipReq) value, dest);
            break;
        case 499:
            Write((SoulProtocol.RoleSkillInfoReq) value, dest);
            break;
        case 500:
            Write((SoulProtocol.RoleSkillInfoRsp) value, dest);
            break;
        case 501:
            Write((SoulProtocol.RoleSkillUpgradeReq) value, dest);
            break;
        case 502:
            Write((SoulProtocol.RoleSkillUpgradeRsp) value, dest);
            break;
        case 503:
            Write((SoulProtocol.RoundOverMsg) value, dest);
            break;
        case 504:
            Write((SoulProtocol.RspSigninInfo) value, dest);
            break;
        case 505:
            Write((SoulProtocol.RuneListMsg) value, dest);
            break;
        case 506:
            Write((SoulProtocol.RuneListReq) value, dest);
            break;
        case 507:
            Write((SoulProtocol.SaveFameHallSelfReq) value, dest);
            break;
        case 508:
            Write((SoulProtocol.ScoreUpdate) value, dest);
            break;
        case 509:
            Write((SoulProtocol.SearchRoleMsg) value, dest);
            break;
        case 510:
            Write((SoulProtocol.SearchRoleReq) value, dest);
            break;
        case 511:
            Write((SoulProtocol.SectionInfoMsg) value, dest);
            break;
        case 512:
            Write((SoulProtocol.SectionRewardMsg) value, dest);
            break;
        case 513:
            Write((SoulProtocol.SectionRewardReq) value, dest);
            break;
        case 514:
            Write((SoulProtocol.SellItemMsg) value, dest);
            break;
        case 515:
            Write((SoulProtocol.SellItemReq) value, dest);
            break;
        case 516:
            Write((SoulProtocol.ShopBuyMsg) value, dest);
            break;
        case 517:
            Write((SoulProtocol.ShopBuyReq) value, dest);
            break;
        case 518:
            Write((SoulProtocol.ShopGetMsg) value, dest);
            break;
        case 519:
            Write((SoulProtocol.ShopGetMsg.PShopItem) value, dest);
            break;
        case 520:
            Write((SoulProtocol.ShopGetReq) value, dest);
            break;
        case 521:
            Write((SoulProtocol.ShopOrderIdMsg) value, dest);
            break;
        case 522:
            Write((SoulProtocol.ShopOrderIdReq) value, dest);
            break;
        case 523:
            Write((SoulProtocol.SoulAdd) value, dest);
            break;
        case 524:
            Write((SoulProtocol.SoulAdvanceMsg) value, dest);
            break;
        case 525:
            Write((SoulProtocol.SoulAdvanceReq) value, dest);
            break;
        case 526:
            Write((SoulProtocol.SoulCombineMsg) value, dest);
            break;
        case 527:
            Write((SoulProtocol.SoulCombineMsg.Combines) value, dest);
            break;
        case 528:
            Write((SoulProtocol.SoulCombineReq) value, dest);
            break;
        // SoulCombineMsg.Combines (527) falls between SoulCombineMsg (526) and SoulCombineReq
        // (528), the same placement as the other nested types. SoulCombineUpdate at 529 comes
        // after the Req because U sorts after R.
        case 529:
            Write((SoulProtocol.SoulCombineUpdate) value, dest);
            break;
        case 530:
            Write((SoulProtocol.SoulDel) value, dest);
            break;
        case 531:
            Write((SoulProtocol.SoulInfoMsg) value, dest);
            break;
        case 532:
            Write((SoulProtocol.SoulInfoMsg.Soul) value, dest);
            break;
        case 533:
            Write((SoulProtocol.SoulInfoReq) value, dest);
            break;
        case 534:
            Write((SoulProtocol.SoulMarketExchangeMsg) value, dest);
            break;
        case 535:
            Write((SoulProtocol.SoulMarketExchangeReq) value, dest);
            break;
        case 536:
            Write((SoulProtocol.SoulMarketInfoMsg) value, dest);
            break;
        case 537:
            Write((SoulProtocol.SoulMarketInfoMsg.Item) value, dest);
            break;
        case 538:
            Write((SoulProtocol.SoulMarketInfoReq) value, dest);
            break;
        case 539:
            Write((SoulProtocol.SoulMergeMsg) value, dest);
            break;
        case 540:
            Write((SoulProtocol.SoulMergeReq) value, dest);
            break;
        case 541:
            Write((SoulProtocol.SoulRankInfo) value, dest);
            break;
        case 542:
            Write((SoulProtocol.SoulRecordAdd) value, dest);
            break;
        case 543:
            Write((SoulProtocol.SoulRecordMsg) value, dest);
            break;
        case 544:
            Write((SoulProtocol.SoulRecordReq) value, dest);
            break;
        case 545:
            Write((SoulProtocol.SoulReelMsg) value, dest);
            break;
        case 546:
            Write((SoulProtocol.SoulReelMsg.Soul) value, dest);
            break;
        case 547:
            Write((SoulProtocol.SoulReelReq) value, dest);
            break;
        case 548:
            Write((SoulProtocol.SoulStageExchangeMsg) value, dest);
            break;
        case 549:
            Write((SoulProtocol.SoulStageExchangeReq) value, dest);
            break;
        case 550:
            Write((SoulProtocol.SoulStageFightNextMsg) value, dest);
            break;
        case 551:
            Write((SoulProtocol.SoulStageFightNextReq) value, dest);
            break;
        case 552:
            Write((SoulProtocol.SoulStageFightReq) value, dest);
            break;
        case 553:
            Write((SoulProtocol.SoulStageInfoMsg) value, dest);
            break;
        case 554:
            Write((SoulProtocol.SoulStageInfoMsg.Fighter) value, dest);
            break;
        // SoulStageInfoMsg has four nested types at 554 to 557: Fighter, On, Soul and Stage, in
        // alphabetical order. SoulStagePutOnMsg.On (560) and SoulStageTakeDownMsg.On (565) have
        // the same simple name as the On at 555, but the full type name decides the key, so each
        // On is accepted only under its own number.
        case 555:
            Write((SoulProtocol.SoulStageInfoMsg.On) value, dest);
            break;
        case 556:
            Write((SoulProtocol.SoulStageInfoMsg.Soul) value, dest);
            break;
        case 557:
            Write((SoulProtocol.SoulStageInfoMsg.Stage) value, dest);
            break;
        case 558:
            Write((SoulProtocol.SoulStageInfoReq) value, dest);
            break;
        case 559:
            Write((SoulProtocol.SoulStagePutOnMsg) value, dest);
            break;
        case 560:
            Write((SoulProtocol.SoulStagePutOnMsg.On) value, dest);
            break;
        case 561:
            Write((SoulProtocol.SoulStagePutOnReq) value, dest);
            break;
        case 562:
            Write((SoulProtocol.SoulStageResetMsg) value, dest);
            break;
        case 563:
            Write((SoulProtocol.SoulStageResetReq) value, dest);
            break;
        case 564:
            Write((SoulProtocol.SoulStageTakeDownMsg) value, dest);
            break;
        case 565:
            Write((SoulProtocol.SoulStageTakeDownMsg.On) value, dest);
            break;
        case 566:
            Write((SoulProtocol.SoulStageTakeDownReq) value, dest);
            break;
        case 567:
            Write((SoulProtocol.SoulUpdate) value, dest);
            break;
        case 568:
            Write((SoulProtocol.SpawnMonsterReq) value, dest);
            break;
        case 569:
            Write((SoulProtocol.SpeakerReq) value, dest);
            break;
        case 570:
            Write((SoulProtocol.SpeakerRsp) value, dest);
            break;
        case 571:
            Write((SoulProtocol.SpeakerVoiceReq) value, dest);
            break;
        case 572:
            Write((SoulProtocol.SpeakerVoiceRsp) value, dest);
            break;
        case 573:
            Write((SoulProtocol.StageInfoMsg) value, dest);
            break;
        case 574:
            Write((SoulProtocol.StageInfoReq) value, dest);
            break;
        case 575:
            Write((SoulProtocol.StageReward) value, dest);
            break;
        case 576:
            Write((SoulProtocol.StageRewardRsp) value, dest);
            break;
        case 577:
            Write((SoulProtocol.StarupMsg) value, dest);
            break;
        case 578:
            Write((SoulProtocol.StarupMsg.Hole) value, dest);
            break;
        case 579:
            Write((SoulProtocol.StarupReq) value, dest);
            break;
        case 580:
            Write((SoulProtocol.StoneSaleBoxMsg) value, dest);
            break;
        case 581:
            Write((SoulProtocol.StoneSaleBoxReq) value, dest);
            break;
        case 582:
            Write((SoulProtocol.StoneSaleInfoMsg) value, dest);
            break;
        case 583:
            Write((SoulProtocol.StoneSaleInfoMsg.item) value, dest);
            break;
        case 584:
            Write((SoulProtocol.StoneSaleInfoReq) value, dest);
            break;
        case 585:
            Write((SoulProtocol.StoneUpgradeMsg) value, dest);
            break;
        case 586:
            Write((SoulProtocol.StoneUpgradeMsg.Hole) value, dest);
            break;
        case 587:
            Write((SoulProtocol.StoneUpgradeReq) value, dest);
            break;
        case 588:
            Write((SoulProtocol.SummonActorReq) value, dest);
            break;
        case 589:
            Write((SoulProtocol.SyncNetDelayMsg) value, dest);
            break;
        case 590:
            Write((SoulProtocol.SyncNetDelayReq) value, dest);
            break;
        // SynTaskProgress (591) follows SyncNetDelayMsg (589) and SyncNetDelayReq (590). After
        // "Syn" the letters c and T are compared, and c comes first when case is ignored, so both
        // SyncNetDelay types take the lower keys.
        case 591:
            Write((SoulProtocol.SynTaskProgress) value, dest);
            break;
        case 592:
            Write((SoulProtocol.TakeDownSoulMsg) value, dest);
            break;
        case 593:
            Write((SoulProtocol.TakeDownSoulReq) value, dest);
            break;
        case 594:
            Write((SoulProtocol.TalkListMsg) value, dest);
            break;
        case 595:
            Write((SoulProtocol.TalkSingleMsg) value, dest);
            break;
        case 596:
            Write((SoulProtocol.TargetUpdateMsg) value, dest);
            break;
        case 597:
            Write((SoulProtocol.TaskAcceptMsg) value, dest);
            break;
        case 598:
            Write((SoulProtocol.TaskDoneMsg) value, dest);
            break;
        case 599:
            Write((SoulProtocol.TaskFailMsg) value, dest);
            break;
        case 600:
            Write((SoulProtocol.TaskMsg) value, dest);
            break;
        case 601:
            Write((SoulProtocol.TaskReq) value, dest);
            break;
        case 602:
            Write((SoulProtocol.TasteVipMsg) value, dest);
            break;
        case 603:
            Write((SoulProtocol.TasteVipReq) value, dest);
            break;
        case 604:
            Write((SoulProtocol.TasteVipUpdate) value, dest);
            break;
        case 605:
            Write((SoulProtocol.Tip) value, dest);
            break;
        case 606:
            Write((SoulProtocol.TipListRsp) value, dest);
            break;
        case 607:
            Write((SoulProtocol.TipRsp) value, dest);
            break;
        case 608:
            Write((SoulProtocol.TrainExpMsg) value, dest);
            break;
        case 609:
            Write((SoulProtocol.TrainExpReq) value, dest);
            break;
        case 610:
            Write((SoulProtocol.TrainInfoMsg) value, dest);
            break;
        case 611:
            Write((SoulProtocol.TrainInfoReq) value, dest);
            break;
        case 612:
            Write((SoulProtocol.TransferSceneMsg) value, dest);
            break;
        case 613:
            Write((SoulProtocol.TransferSceneReq) value, dest);
            break;
        // UpdateChallengeMsg.Challenger (615) and UpdateChallengeMsg.Partner (616) have the same
        // simple names as QualifyingMsg.Challenger (447) and QualifyingMsg.Partner (449). Each is
        // its own type with its own key. Sending a QualifyingMsg.Challenger under key 615 throws
        // InvalidCastException at this cast.
        case 614:
            Write((SoulProtocol.UpdateChallengeMsg) value, dest);
            break;
        case 615:
            Write((SoulProtocol.UpdateChallengeMsg.Challenger) value, dest);
            break;
        case 616:
            Write((SoulProtocol.UpdateChallengeMsg.Partner) value, dest);
            break;
        case 617:
            Write((SoulProtocol.UpdateLevelMsg) value, dest);
            break;
        case 618:
            Write((SoulProtocol.UpdateModelMsg) value, dest);
            break;
        case 619:
            Write((SoulProtocol.UpdateSpeedMsg) value, dest);
            break;
        case 620:
            Write((SoulProtocol.UpdateSuitMsg) value, dest);
            break;
        case 621:
            Write((SoulProtocol.UpdateTaskProgress) value, dest);
            break;
        // UpEconomyMsg (622) comes after every Update type up to UpdateTaskProgress at 621. With
        // case ignored, "upd" and "upe" differ at d against e, and d comes first.
        case 622:
            Write((SoulProtocol.UpEconomyMsg) value, dest);
            break;
        case 623:
            Write((SoulProtocol.UseItemBoxMsg) value, dest);
            break;
        case 624:
            Write((SoulProtocol.UseItemBoxMsg.Item) value, dest);
            break;
        case 625:
            Write((SoulProtocol.UseItemBoxReq) value, dest);
            break;
        case 626:
            Write((SoulProtocol.UseItemMsg) value, dest);
            break;
        case 627:
            Write((SoulProtocol.UseItemMsg.Item) value, dest);
            break;
        case 628:
            Write((SoulProtocol.UseItemReq) value, dest);
            break;
        case 629:
            Write((SoulProtocol.UseSkillDeformMsg) value, dest);
            break;
        case 630:
            Write((SoulProtocol.UseSkillDeformReq) value, dest);
            break;
        case 631:
            Write((SoulProtocol.UseSkillMsg) value, dest);
            break;
        case 632:
            Write((SoulProtocol.UseSkillReq) value, dest);
            break;
        case 633:
            Write((SoulProtocol.VenusLoveInfoMsg) value, dest);
            break;
        case 634:
            Write((SoulProtocol.VenusLoveInfoReq) value, dest);
            break;
        case 635:
            Write((SoulProtocol.VenusLoveMsg) value, dest);
            break;
        case 636:
            Write((SoulProtocol.VenusLoveReq) value, dest);
            break;
        case 637:
            Write((SoulProtocol.VipBadgeActiveMsg) value, dest);
            break;
        case 638:
            Write((SoulProtocol.VipBadgeActiveReq) value, dest);
            break;
        case 639:
            Write((SoulProtocol.VipBadgeInfoMsg) value, dest);
            break;
        case 640:
            Write((SoulProtocol.VipBadgeInfoMsg.VipBadge) value, dest);
            break;
        case 641:
            Write((SoulProtocol.VipBadgeInfoReq) value, dest);
            break;
        case 642:
            Write((SoulProtocol.VipBadgeLvUdateMsg) value, dest);
            break;
        case 643:
            Write((SoulProtocol.VipInfoReq) value, dest);
            break;
        case 644:
            Write((SoulProtocol.VipPrilUpdateMsg) value, dest);
            break;
        case 645:
            Write((SoulProtocol.VipPrilUpdateMsg.Pril) value, dest);
            break;
        case 646:
            Write((SoulProtocol.VipUpdateMsg) value, dest);
            break;
        case 647:
            Write((SoulProtocol.VipUpdateMsg.Reward) value, dest);
            break;
        // WeaponUpdate.Weapon (649) and PartnerInfoMsg.Weapon (309) share a simple name but sit
        // far apart, because their containers' names place them in different parts of the table.
        // The key follows the full name, not the last part.
        case 648:
            Write((SoulProtocol.WeaponUpdate) value, dest);
            break;
        case 649:
            Write((SoulProtocol.WeaponUpdate.Weapon) value, dest);
            break;
        case 650:
            Write((SoulProtocol.WingGetMsg) value, dest);
            break;
        case 651:
            Write((SoulProtocol.WingSelectReq) value, dest);
            break;
        case 652:
            Write((SoulProtocol.WingUpLevelMsg) value, dest);
            break;
        case 653:
            Write((SoulProtocol.WingUpLevelReq) value, dest);
            break;
        case 654:
            Write((SoulProtocol.WingUpStageMsg) value, dest);
            break;
        case 655:
            Write((SoulProtocol.WingUpStageReq) value, dest);
            break;
        case 656:
            Write((SoulProtocol.WorldMsg) value, dest);
            break;
        // WorshipFameHallReq at 657 is the last case and the highest key, for 658 cases in all. A
        // type whose name sorts after it would take 658. One that sorts earlier pushes every later
        // key up by one: a type placed between WorldMsg and WorshipFameHallReq would take 657 and
        // move WorshipFameHallReq to 658. Each type's key must stay the one the model resolves for
        // it before this override is called.
        case 657:
            Write((SoulProtocol.WorshipFameHallReq) value, dest);
            break;

        }
    }
}
