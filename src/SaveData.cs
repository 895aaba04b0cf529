/*
 * Saves and restores the game's state through the .NET ISerializable protocol. SaveData has no
 * instance fields, so it only carries the members of gamerdata. When a formatter serializes a
 * SaveData, it calls GetObjectData, which copies gamerdata's members into a SerializationInfo
 * under string keys. When a formatter rebuilds one, it calls the two-argument constructor, which
 * reads the same keys back and overwrites gamerdata in place. Each key the constructor reads must
 * have been written by GetObjectData with the same spelling, and a constructed SaveData holds
 * nothing until GetObjectData runs.
 */
using UnityEngine;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

/// <summary>
/// Formatters reject types without the Serializable attribute. With the attribute and ISerializable
/// together, the formatter calls GetObjectData and the special constructor instead of walking
/// instance fields. A field walk would find nothing here, because SaveData declares no instance
/// fields.
/// </summary>
[System.Serializable]
public class SaveData : ISerializable
{
    /// <summary>
    /// The object built here stays empty. A save made from it contains whatever gamerdata holds at
    /// the moment the formatter calls GetObjectData, not at the moment this constructor runs.
    /// Deserialization does not go through this constructor.
    /// </summary>
    public SaveData ()
    {

    }

    /// <summary>
    /// The formatter calls this constructor while rebuilding a SaveData from a stream. Values are
    /// looked up by name, so the order of the reads below does not have to match the order of the
    /// writes in GetObjectData. Each assignment changes gamerdata immediately, so the game state is
    /// replaced during construction. If a key is absent, GetValue throws SerializationException at
    /// that read; members assigned before it already hold loaded values, and those after it keep
    /// their previous values.
    /// </summary>
    public SaveData (SerializationInfo info, StreamingContext ctxt)
    {
        // GetValue returns object, and the cast turns it back into a string. A null stored under a
        // key, such as an unset nickname, comes back as null without error, because a null
        // reference casts to string. A value stored as some other type is first passed through the
        // formatter's converter; an integer 5 stored under this key would load as the text "5".
        gamerdata.nickname = (string)info.GetValue ("nickname", typeof(string));
        gamerdata.firstname = (string)info.GetValue ("firstname", typeof(string));
        gamerdata.lastname = (string)info.GetValue ("lastname", typeof(string));
        gamerdata.nameage = (string)info.GetValue ("nameage", typeof(string));
        gamerdata.myteamname = (string)info.GetValue ("myteamname", typeof(string));
        // Each numbered libgame entry has its own key rather than being part of one stored array.
        // Adding a sixteenth slot therefore needs a new read here and a new write in
        // GetObjectData. Until then, a value in such a slot would not survive a save and load.
        gamerdata.libgame1 = (string)info.GetValue ("libgame1", typeof(string));
        gamerdata.libgame2 = (string)info.GetValue ("libgame2", typeof(string));
        gamerdata.libgame3 = (string)info.GetValue ("libgame3", typeof(string));
        gamerdata.libgame4 = (string)info.GetValue ("libgame4", typeof(string));
        gamerdata.libgame5 = (string)info.GetValue ("libgame5", typeof(string));
        gamerdata.libgame6 = (string)info.GetValue ("libgame6", typeof(string));
        gamerdata.libgame7 = (string)info.GetValue ("libgame7", typeof(string));
        gamerdata.libgame8 = (string)info.GetValue ("libgame8", typeof(string));
        gamerdata.libgame9 = (string)info.GetValue ("libgame9", typeof(string));
        gamerdata.libgame10 = (string)info.GetValue ("libgame10", typeof(string));
        gamerdata.libgame11 = (string)info.GetValue ("libgame11", typeof(string));
        gamerdata.libgame12 = (string)info.GetValue ("libgame12", typeof(string));
        gamerdata.libgame13 = (string)info.GetValue ("libgame13", typeof(string));
        gamerdata.libgame14 = (string)info.GetValue ("libgame14", typeof(string));
        gamerdata.libgame15 = (string)info.GetValue ("libgame15", typeof(string));
        // The ten neutralgame strings are read here, while the neutralrank integers with the same
        // numbers are read later in the integer block. The two families are separate keys, so
        // nothing in this constructor keeps a name and its matching rank consistent.
        gamerdata.neutralgame1 = (string)info.GetValue ("neutralgame1", typeof(string));
        gamerdata.neutralgame2 = (string)info.GetValue ("neutralgame2", typeof(string));
        gamerdata.neutralgame3 = (string)info.GetValue ("neutralgame3", typeof(string));
        gamerdata.neutralgame4 = (string)info.GetValue ("neutralgame4", typeof(string));
        gamerdata.neutralgame5 = (string)info.GetValue ("neutralgame5", typeof(string));
        gamerdata.neutralgame6 = (string)info.GetValue ("neutralgame6", typeof(string));
        gamerdata.neutralgame7 = (string)info.GetValue ("neutralgame7", typeof(string));
        gamerdata.neutralgame8 = (string)info.GetValue ("neutralgame8", typeof(string));
        gamerdata.neutralgame9 = (string)info.GetValue ("neutralgame9", typeof(string));
        gamerdata.neutralgame10 = (string)info.GetValue ("neutralgame10", typeof(string));
        // Each key string matches the member name it fills, but only the quoted string matters to
        // the stored data. Renaming the member on the right needs no change to saves. Changing the
        // quoted text means saves that were written under the old text can no longer find the
        // value.
        gamerdata.sponsorname = (string)info.GetValue ("sponsorname", typeof(string));
        gamerdata.rolename = (string)info.GetValue ("rolename", typeof(string));
        gamerdata.esportname = (string)info.GetValue ("esportname", typeof(string));
        gamerdata.casualname = (string)info.GetValue ("casualname", typeof(string));
        gamerdata.friendname = (string)info.GetValue ("friendname", typeof(string));
        gamerdata.companyname = (string)info.GetValue ("companyname", typeof(string));
        gamerdata.teamname = (string)info.GetValue ("teamname", typeof(string));
        gamerdata.contractname = (string)info.GetValue ("contractname", typeof(string));
        // The vodname, vodgame and vodviews families each run from 1 to 10 and are read
        // independently. Nothing here compares them with totalvods, so after a load the count and
        // the filled slots agree only if they agreed when the save was made.
        gamerdata.vodname1 = (string)info.GetValue ("vodname1", typeof(string));
        gamerdata.vodname2 = (string)info.GetValue ("vodname2", typeof(string));
        gamerdata.vodname3 = (string)info.GetValue ("vodname3", typeof(string));
        gamerdata.vodname4 = (string)info.GetValue ("vodname4", typeof(string));
        gamerdata.vodname5 = (string)info.GetValue ("vodname5", typeof(string));
        gamerdata.vodname6 = (string)info.GetValue ("vodname6", typeof(string));
        gamerdata.vodname7 = (string)info.GetValue ("vodname7", typeof(string));
        gamerdata.vodname8 = (string)info.GetValue ("vodname8", typeof(string));
        gamerdata.vodname9 = (string)info.GetValue ("vodname9", typeof(string));
        gamerdata.vodname10 = (string)info.GetValue ("vodname10", typeof(string));
        gamerdata.vodgame1 = (string)info.GetValue ("vodgame1", typeof(string));
        gamerdata.vodgame2 = (string)info.GetValue ("vodgame2", typeof(string));
        gamerdata.vodgame3 = (string)info.GetValue ("vodgame3", typeof(string));
        gamerdata.vodgame4 = (string)info.GetValue ("vodgame4", typeof(string));
        gamerdata.vodgame5 = (string)info.GetValue ("vodgame5", typeof(string));
        gamerdata.vodgame6 = (string)info.GetValue ("vodgame6", typeof(string));
        gamerdata.vodgame7 = (string)info.GetValue ("vodgame7", typeof(string));
        gamerdata.vodgame8 = (string)info.GetValue ("vodgame8", typeof(string));
        gamerdata.vodgame9 = (string)info.GetValue ("vodgame9", typeof(string));
        gamerdata.vodgame10 = (string)info.GetValue ("vodgame10", typeof(string));
        // The playernick keys are read in the order 3, 4, 5, 2, which is harmless because lookup
        // is by name. No playernick1 key is read or written here, so only these four nicknames
        // take part in a save.
        gamerdata.playernick3 = (string)info.GetValue ("playernick3", typeof(string));
        gamerdata.playernick4 = (string)info.GetValue ("playernick4", typeof(string));
        gamerdata.playernick5 = (string)info.GetValue ("playernick5", typeof(string));
        gamerdata.playernick2 = (string)info.GetValue ("playernick2", typeof(string));
        // The topgame strings are the last text values read. The integer reads that follow behave
        // differently when a stored value is null.
        gamerdata.topgame1 = (string)info.GetValue ("topgame1", typeof(string));
        gamerdata.topgame2 = (string)info.GetValue ("topgame2", typeof(string));
        gamerdata.topgame3 = (string)info.GetValue ("topgame3", typeof(string));



        // Here the cast unboxes the object that GetValue returns. A null stored under one of these
        // keys would throw NullReferenceException, whereas the string reads above accept null. A
        // stored value of another numeric type is first converted by the formatter's converter;
        // for example, a stored double 3.7 would be rounded and arrive as 4.
        gamerdata.days = (int)info.GetValue ("days", typeof(int));
        gamerdata.daytype = (int)info.GetValue ("daytype", typeof(int));
        gamerdata.newswalker = (int)info.GetValue ("newswalker", typeof(int));
        gamerdata.billsdays = (int)info.GetValue ("billsdays", typeof(int));
        // The appearance and identity values are restored as plain integers with no range check. A
        // number saved outside the range the rest of the game expects loads back unchanged.
        gamerdata.nationality = (int)info.GetValue ("nationality", typeof(int));
        gamerdata.gender = (int)info.GetValue ("gender", typeof(int));
        gamerdata.favcolor = (int)info.GetValue ("favcolor", typeof(int));
        gamerdata.hairtype = (int)info.GetValue ("hairtype", typeof(int));
        gamerdata.haircolor = (int)info.GetValue ("haircolor", typeof(int));
        gamerdata.skintone = (int)info.GetValue ("skintone", typeof(int));
        gamerdata.shirtcolor = (int)info.GetValue ("shirtcolor", typeof(int));
        gamerdata.packdelivery = (int)info.GetValue ("packdelivery", typeof(int));
        // The full int range round-trips exactly, including negative values. For example, credits
        // of -150 saved by GetObjectData reload as -150, because neither side clamps or validates
        // the value.
        gamerdata.credits = (int)info.GetValue ("credits", typeof(int));
        gamerdata.researchpoints = (int)info.GetValue ("researchpoints", typeof(int));
        // Current and maximum energy are separate keys, and nothing here enforces that curenergy
        // stays at or below maxenergy. A save holding 120 and 100 reloads as 120 and 100. The
        // morale pair read a few steps later behaves the same way.
        gamerdata.curenergy = (int)info.GetValue ("curenergy", typeof(int));
        gamerdata.maxenergy = (int)info.GetValue ("maxenergy", typeof(int));
        gamerdata.bonusenergy = (int)info.GetValue ("bonusenergy", typeof(int));
        gamerdata.bonusmorale = (int)info.GetValue ("bonusmorale", typeof(int));
        gamerdata.curmorale = (int)info.GetValue ("curmorale", typeof(int));
        gamerdata.maxmorale = (int)info.GetValue ("maxmorale", typeof(int));
        // Level, experience and the experience needed to level are each restored from the save
        // rather than derived from one another. A save holding gamerlevel 5 and exptolevel 900
        // loads exactly those two numbers.
        gamerdata.gamerlevel = (int)info.GetValue ("gamerlevel", typeof(int));
        gamerdata.gamerexp = (int)info.GetValue ("gamerexp", typeof(int));
        gamerdata.exptolevel = (int)info.GetValue ("exptolevel", typeof(int));
        gamerdata.bonusskillpt = (int)info.GetValue ("bonusskillpt", typeof(int));
        gamerdata.bonusmentalpt = (int)info.GetValue ("bonusmentalpt", typeof(int));
        gamerdata.bonusknowledgept = (int)info.GetValue ("bonusknowledgept", typeof(int));
        gamerdata.attributept = (int)info.GetValue ("attributept", typeof(int));
        gamerdata.perceptionpt = (int)info.GetValue ("perceptionpt", typeof(int));
        gamerdata.endurancept = (int)info.GetValue ("endurancept", typeof(int));
        gamerdata.charismapt = (int)info.GetValue ("charismapt", typeof(int));
        gamerdata.intelligencept = (int)info.GetValue ("intelligencept", typeof(int));
        gamerdata.researchpt = (int)info.GetValue ("researchpt", typeof(int));
        gamerdata.luckpt = (int)info.GetValue ("luckpt", typeof(int));
        gamerdata.personality = (int)info.GetValue ("personality", typeof(int));
        gamerdata.skillpt = (int)info.GetValue ("skillpt", typeof(int));
        gamerdata.mentalpt = (int)info.GetValue ("mentalpt", typeof(int));
        gamerdata.knowledgept = (int)info.GetValue ("knowledgept", typeof(int));
        // The four research steps are independent keys. Restoring one does not depend on the
        // others, and any of them can hold any int the save contained.
        gamerdata.researchstep1 = (int)info.GetValue ("researchstep1", typeof(int));
        gamerdata.researchstep2 = (int)info.GetValue ("researchstep2", typeof(int));
        gamerdata.researchstep3 = (int)info.GetValue ("researchstep3", typeof(int));
        gamerdata.researchstep4 = (int)info.GetValue ("researchstep4", typeof(int));
        gamerdata.gamepick1 = (int)info.GetValue ("gamepick1", typeof(int));
        gamerdata.esport1pt = (int)info.GetValue ("esport1pt", typeof(int));
        // The three match totals are stored separately, and totalgames is not recomputed from wins
        // plus losses. A save with 10 games, 6 wins and 4 losses reloads those three numbers, and
        // so would a save whose figures do not add up.
        gamerdata.totalgames = (int)info.GetValue ("totalgames", typeof(int));
        gamerdata.totalwins = (int)info.GetValue ("totalwins", typeof(int));
        gamerdata.totallosses = (int)info.GetValue ("totallosses", typeof(int));
        gamerdata.streampick = (int)info.GetValue ("streampick", typeof(int));
        gamerdata.streamexp = (int)info.GetValue ("streamexp", typeof(int));
        gamerdata.streamlvl = (int)info.GetValue ("streamlvl", typeof(int));
        gamerdata.gamerank = (int)info.GetValue ("gamerank", typeof(int));
        gamerdata.rankpoint = (int)info.GetValue ("rankpoint", typeof(int));
        gamerdata.rankonegamer = (int)info.GetValue ("rankonegamer", typeof(int));
        // The drink and food bills are read here, but totalbills is read a few keys later as its
        // own stored number, not as their sum. After a load the total equals whatever was saved.
        gamerdata.drinkbills = (int)info.GetValue ("drinkbills", typeof(int));
        gamerdata.foodbills = (int)info.GetValue ("foodbills", typeof(int));
        gamerdata.streamviews = (int)info.GetValue ("streamviews", typeof(int));
        gamerdata.streamfollowers = (int)info.GetValue ("streamfollowers", typeof(int));
        gamerdata.streamsubs = (int)info.GetValue ("streamsubs", typeof(int));
        gamerdata.totalbills = (int)info.GetValue ("totalbills", typeof(int));
        gamerdata.sponsortype = (int)info.GetValue ("sponsortype", typeof(int));
        // Sponsor income, revenue income and totalincome are restored side by side. The stored
        // totalincome is used as is rather than being rebuilt from its parts.
        gamerdata.sponsorincome = (int)info.GetValue ("sponsorincome", typeof(int));
        gamerdata.revenueincome = (int)info.GetValue ("revenueincome", typeof(int));
        gamerdata.totalincome = (int)info.GetValue ("totalincome", typeof(int));
        // The ownership counts are plain integers. Nothing here counts the filled libgame or
        // neutralgame name slots to check them.
        gamerdata.gamesowned = (int)info.GetValue ("gamesowned", typeof(int));
        gamerdata.neutralowned = (int)info.GetValue ("neutralowned", typeof(int));
        // These ranks share their numbering with the neutralgame names read earlier. Because each
        // is a distinct key, the tenth rank loads even if the tenth name came back null.
        gamerdata.neutralrank1 = (int)info.GetValue ("neutralrank1", typeof(int));
        gamerdata.neutralrank2 = (int)info.GetValue ("neutralrank2", typeof(int));
        gamerdata.neutralrank3 = (int)info.GetValue ("neutralrank3", typeof(int));
        gamerdata.neutralrank4 = (int)info.GetValue ("neutralrank4", typeof(int));
        gamerdata.neutralrank5 = (int)info.GetValue ("neutralrank5", typeof(int));
        gamerdata.neutralrank6 = (int)info.GetValue ("neutralrank6", typeof(int));
        gamerdata.neutralrank7 = (int)info.GetValue ("neutralrank7", typeof(int));
        gamerdata.neutralrank8 = (int)info.GetValue ("neutralrank8", typeof(int));
        gamerdata.neutralrank9 = (int)info.GetValue ("neutralrank9", typeof(int));
        gamerdata.neutralrank10 = (int)info.GetValue ("neutralrank10", typeof(int));
        // The fifteen popgame values match the fifteen libgame names in count, but they are stored
        // under their own keys and loaded independently.
        gamerdata.popgame1 = (int)info.GetValue ("popgame1", typeof(int));
        gamerdata.popgame2 = (int)info.GetValue ("popgame2", typeof(int));
        gamerdata.popgame3 = (int)info.GetValue ("popgame3", typeof(int));
        gamerdata.popgame4 = (int)info.GetValue ("popgame4", typeof(int));
        gamerdata.popgame5 = (int)info.GetValue ("popgame5", typeof(int));
        gamerdata.popgame6 = (int)info.GetValue ("popgame6", typeof(int));
        gamerdata.popgame7 = (int)info.GetValue ("popgame7", typeof(int));
        gamerdata.popgame8 = (int)info.GetValue ("popgame8", typeof(int));
        gamerdata.popgame9 = (int)info.GetValue ("popgame9", typeof(int));
        gamerdata.popgame10 = (int)info.GetValue ("popgame10", typeof(int));
        gamerdata.popgame11 = (int)info.GetValue ("popgame11", typeof(int));
        gamerdata.popgame12 = (int)info.GetValue ("popgame12", typeof(int));
        gamerdata.popgame13 = (int)info.GetValue ("popgame13", typeof(int));
        gamerdata.popgame14 = (int)info.GetValue ("popgame14", typeof(int));
        gamerdata.popgame15 = (int)info.GetValue ("popgame15", typeof(int));
        gamerdata.gametrends = (int)info.GetValue ("gametrends", typeof(int));
        gamerdata.esportstage = (int)info.GetValue ("esportstage", typeof(int));
        // The contract and salary are restored together with the team name strings read earlier.
        // None of them is cleared here when teamcontract holds a value that might mean no team, so
        // whatever the save held comes back.
        gamerdata.teamcontract = (int)info.GetValue ("teamcontract", typeof(int));
        gamerdata.teamsalary = (int)info.GetValue ("teamsalary", typeof(int));
        gamerdata.totalvods = (int)info.GetValue ("totalvods", typeof(int));
        gamerdata.vodnewup = (int)info.GetValue ("vodnewup", typeof(int));
        gamerdata.vodviews1 = (int)info.GetValue ("vodviews1", typeof(int));
        gamerdata.vodviews2 = (int)info.GetValue ("vodviews2", typeof(int));
        gamerdata.vodviews3 = (int)info.GetValue ("vodviews3", typeof(int));
        gamerdata.vodviews4 = (int)info.GetValue ("vodviews4", typeof(int));
        gamerdata.vodviews5 = (int)info.GetValue ("vodviews5", typeof(int));
        gamerdata.vodviews6 = (int)info.GetValue ("vodviews6", typeof(int));
        gamerdata.vodviews7 = (int)info.GetValue ("vodviews7", typeof(int));
        gamerdata.vodviews8 = (int)info.GetValue ("vodviews8", typeof(int));
        gamerdata.vodviews9 = (int)info.GetValue ("vodviews9", typeof(int));
        gamerdata.vodviews10 = (int)info.GetValue ("vodviews10", typeof(int));
        // From here through the stream settings, each key is a single stored setting. A flag-like
        // value such as webcamonoff is saved as a full int, so any number, not only 0 or 1,
        // survives a round trip.
        gamerdata.esportlib = (int)info.GetValue ("esportlib", typeof(int));
        gamerdata.jobprogress = (int)info.GetValue ("jobprogress", typeof(int));
        gamerdata.jobtype = (int)info.GetValue ("jobtype", typeof(int));
        gamerdata.storyline = (int)info.GetValue ("storyline", typeof(int));
        gamerdata.roletype = (int)info.GetValue ("roletype", typeof(int));
        gamerdata.roleexp = (int)info.GetValue ("roleexp", typeof(int));
        gamerdata.dashboard = (int)info.GetValue ("dashboard", typeof(int));
        gamerdata.streamlogo = (int)info.GetValue ("streamlogo", typeof(int));
        gamerdata.streamcolor = (int)info.GetValue ("streamcolor", typeof(int));
        gamerdata.channeltype = (int)info.GetValue ("channeltype", typeof(int));
        gamerdata.webcamonoff = (int)info.GetValue ("webcamonoff", typeof(int));
        // The key text yootube is used exactly as spelled. Correcting the spelling in either
        // method alone would stop existing saves from loading this value.
        gamerdata.yootube = (int)info.GetValue ("yootube", typeof(int));
        gamerdata.socialmedia = (int)info.GetValue ("socialmedia", typeof(int));
        gamerdata.custombadges = (int)info.GetValue ("custombadges", typeof(int));
        gamerdata.chatbot = (int)info.GetValue ("chatbot", typeof(int));
        gamerdata.moderator = (int)info.GetValue ("moderator", typeof(int));
        gamerdata.streamshowads = (int)info.GetValue ("streamshowads", typeof(int));
        gamerdata.streamsubads = (int)info.GetValue ("streamsubads", typeof(int));
        gamerdata.streamquality = (int)info.GetValue ("streamquality", typeof(int));
        gamerdata.communityvote = (int)info.GetValue ("communityvote", typeof(int));
        gamerdata.streamnetwork = (int)info.GetValue ("streamnetwork", typeof(int));
        gamerdata.streamsubchat = (int)info.GetValue ("streamsubchat", typeof(int));
        // The gear slots run from 1 to 15 under separate keys. Appending a slot means adding a
        // matching read here and a write in GetObjectData.
        gamerdata.gear1 = (int)info.GetValue ("gear1", typeof(int));
        gamerdata.gear2 = (int)info.GetValue ("gear2", typeof(int));
        gamerdata.gear3 = (int)info.GetValue ("gear3", typeof(int));
        gamerdata.gear4 = (int)info.GetValue ("gear4", typeof(int));
        gamerdata.gear5 = (int)info.GetValue ("gear5", typeof(int));
        gamerdata.gear6 = (int)info.GetValue ("gear6", typeof(int));
        gamerdata.gear7 = (int)info.GetValue ("gear7", typeof(int));
        gamerdata.gear8 = (int)info.GetValue ("gear8", typeof(int));
        gamerdata.gear9 = (int)info.GetValue ("gear9", typeof(int));
        gamerdata.gear10 = (int)info.GetValue ("gear10", typeof(int));
        gamerdata.gear11 = (int)info.GetValue ("gear11", typeof(int));
        gamerdata.gear12 = (int)info.GetValue ("gear12", typeof(int));
        gamerdata.gear13 = (int)info.GetValue ("gear13", typeof(int));
        gamerdata.gear14 = (int)info.GetValue ("gear14", typeof(int));
        gamerdata.gear15 = (int)info.GetValue ("gear15", typeof(int));
        gamerdata.review = (int)info.GetValue ("review", typeof(int));
        gamerdata.walkthrough = (int)info.GetValue ("walkthrough", typeof(int));
        gamerdata.speedrun = (int)info.GetValue ("speedrun", typeof(int));
        gamerdata.tipstricks = (int)info.GetValue ("tipstricks", typeof(int));
        // The hardware keys start at 2 for computer, keyboard, mouse, monitor and chair, but at 1
        // for webcam, headset and microphone. Saves look values up by these exact strings, so the
        // numbering must be kept as written.
        gamerdata.computer2 = (int)info.GetValue ("computer2", typeof(int));
        gamerdata.computer3 = (int)info.GetValue ("computer3", typeof(int));
        gamerdata.keyboard2 = (int)info.GetValue ("keyboard2", typeof(int));
        gamerdata.keyboard3 = (int)info.GetValue ("keyboard3", typeof(int));
        gamerdata.mouse2 = (int)info.GetValue ("mouse2", typeof(int));
        gamerdata.mouse3 = (int)info.GetValue ("mouse3", typeof(int));
        gamerdata.monitor2 = (int)info.GetValue ("monitor2", typeof(int));
        gamerdata.monitor3 = (int)info.GetValue ("monitor3", typeof(int));
        gamerdata.webcam1 = (int)info.GetValue ("webcam1", typeof(int));
        gamerdata.webcam2 = (int)info.GetValue ("webcam2", typeof(int));
        gamerdata.webcam3 = (int)info.GetValue ("webcam3", typeof(int));
        gamerdata.headset1 = (int)info.GetValue ("headset1", typeof(int));
        gamerdata.headset2 = (int)info.GetValue ("headset2", typeof(int));
        gamerdata.headset3 = (int)info.GetValue ("headset3", typeof(int));
        gamerdata.microphone1 = (int)info.GetValue ("microphone1", typeof(int));
        gamerdata.microphone2 = (int)info.GetValue ("microphone2", typeof(int));
        gamerdata.microphone3 = (int)info.GetValue ("microphone3", typeof(int));
        gamerdata.chair2 = (int)info.GetValue ("chair2", typeof(int));
        gamerdata.chair3 = (int)info.GetValue ("chair3", typeof(int));
        // The fifteen painting values are restored one key per slot, in the same way as the gear
        // values.
        gamerdata.painting1 = (int)info.GetValue ("painting1", typeof(int));
        gamerdata.painting2 = (int)info.GetValue ("painting2", typeof(int));
        gamerdata.painting3 = (int)info.GetValue ("painting3", typeof(int));
        gamerdata.painting4 = (int)info.GetValue ("painting4", typeof(int));
        gamerdata.painting5 = (int)info.GetValue ("painting5", typeof(int));
        gamerdata.painting6 = (int)info.GetValue ("painting6", typeof(int));
        gamerdata.painting7 = (int)info.GetValue ("painting7", typeof(int));
        gamerdata.painting8 = (int)info.GetValue ("painting8", typeof(int));
        gamerdata.painting9 = (int)info.GetValue ("painting9", typeof(int));
        gamerdata.painting10 = (int)info.GetValue ("painting10", typeof(int));
        gamerdata.painting11 = (int)info.GetValue ("painting11", typeof(int));
        gamerdata.painting12 = (int)info.GetValue ("painting12", typeof(int));
        gamerdata.painting13 = (int)info.GetValue ("painting13", typeof(int));
        gamerdata.painting14 = (int)info.GetValue ("painting14", typeof(int));
        gamerdata.painting15 = (int)info.GetValue ("painting15", typeof(int));
        // The training value and the five control skills are restored as stored, with no
        // recalculation from level or experience in this constructor.
        gamerdata.curtraining = (int)info.GetValue ("curtraining", typeof(int));
        gamerdata.controlskill1 = (int)info.GetValue ("controlskill1", typeof(int));
        gamerdata.controlskill2 = (int)info.GetValue ("controlskill2", typeof(int));
        gamerdata.controlskill3 = (int)info.GetValue ("controlskill3", typeof(int));
        gamerdata.controlskill4 = (int)info.GetValue ("controlskill4", typeof(int));
        gamerdata.controlskill5 = (int)info.GetValue ("controlskill5", typeof(int));
        gamerdata.teamdays = (int)info.GetValue ("teamdays", typeof(int));
        gamerdata.gamerfame = (int)info.GetValue ("gamerfame", typeof(int));
        gamerdata.adrevenue = (int)info.GetValue ("adrevenue", typeof(int));
        gamerdata.teamrep = (int)info.GetValue ("teamrep", typeof(int));
        gamerdata.internetspeed = (int)info.GetValue ("internetspeed", typeof(int));
        gamerdata.internetbills = (int)info.GetValue ("internetbills", typeof(int));
        // The room-state values are restored directly. The loaded state of the room depends only
        // on the numbers that were saved.
        gamerdata.cleanroom = (int)info.GetValue ("cleanroom", typeof(int));
        gamerdata.repairfloor = (int)info.GetValue ("repairfloor", typeof(int));
        gamerdata.ratsdespawn = (int)info.GetValue ("ratsdespawn", typeof(int));
        // The three gamer trophy values and three stream trophy values use separate key families,
        // so the gamer and stream sets load independently.
        gamerdata.gamertrophy1 = (int)info.GetValue ("gamertrophy1", typeof(int));
        gamerdata.gamertrophy2 = (int)info.GetValue ("gamertrophy2", typeof(int));
        gamerdata.gamertrophy3 = (int)info.GetValue ("gamertrophy3", typeof(int));
        gamerdata.streamtrophy1 = (int)info.GetValue ("streamtrophy1", typeof(int));
        gamerdata.streamtrophy2 = (int)info.GetValue ("streamtrophy2", typeof(int));
        gamerdata.streamtrophy3 = (int)info.GetValue ("streamtrophy3", typeof(int));
        // The fourteen extradataslot keys are written and read like every other key. Because of
        // that, existing saves already contain them, and repurposing one of these slots keeps
        // older saves loading, whereas a brand-new key would not.
        gamerdata.extradataslot1 = (int)info.GetValue ("extradataslot1", typeof(int));
        gamerdata.extradataslot2 = (int)info.GetValue ("extradataslot2", typeof(int));
        gamerdata.extradataslot3 = (int)info.GetValue ("extradataslot3", typeof(int));
        gamerdata.extradataslot4 = (int)info.GetValue ("extradataslot4", typeof(int));
        gamerdata.extradataslot5 = (int)info.GetValue ("extradataslot5", typeof(int));
        gamerdata.extradataslot6 = (int)info.GetValue ("extradataslot6", typeof(int));
        gamerdata.extradataslot7 = (int)info.GetValue ("extradataslot7", typeof(int));
        gamerdata.extradataslot8 = (int)info.GetValue ("extradataslot8", typeof(int));
        gamerdata.extradataslot9 = (int)info.GetValue ("extradataslot9", typeof(int));
        gamerdata.extradataslot10 = (int)info.GetValue ("extradataslot10", typeof(int));
        gamerdata.extradataslot11 = (int)info.GetValue ("extradataslot11", typeof(int));
        gamerdata.extradataslot12 = (int)info.GetValue ("extradataslot12", typeof(int));
        gamerdata.extradataslot13 = (int)info.GetValue ("extradataslot13", typeof(int));
        gamerdata.extradataslot14 = (int)info.GetValue ("extradataslot14", typeof(int));




        // The rankonestream key is read last, apart from its counterpart rankonegamer in the
        // earlier block. Its position has no effect, since lookup is by name.
        gamerdata.rankonestream = (int)info.GetValue ("rankonestream", typeof(int));
    }

    /// <summary>
    /// The formatter calls this method when serializing a SaveData. It reads the live values from
    /// gamerdata, so any change made to gamerdata after this call is not in that save. AddValue
    /// throws SerializationException if the same name is added twice, so each key here must be
    /// unique. A duplicate would surface only when a save is attempted, not when the code compiles.
    /// </summary>
    public void GetObjectData (SerializationInfo info, StreamingContext ctxt)
    {
        // AddValue stores the value together with its type and accepts null. An empty nickname ""
        // round-trips as "", and a null nickname round-trips as null through the matching read in
        // the constructor.
        info.AddValue ("nickname", gamerdata.nickname);
        info.AddValue ("firstname", gamerdata.firstname);
        info.AddValue ("lastname", gamerdata.lastname);
        info.AddValue ("nameage", gamerdata.nameage);
        info.AddValue ("myteamname", gamerdata.myteamname);
        // These writes mirror the libgame reads one for one. A key written here but never read is
        // carried in the save and ignored on load, without any error.
        info.AddValue ("libgame1", gamerdata.libgame1);
        info.AddValue ("libgame2", gamerdata.libgame2);
        info.AddValue ("libgame3", gamerdata.libgame3);
        info.AddValue ("libgame4", gamerdata.libgame4);
        info.AddValue ("libgame5", gamerdata.libgame5);
        info.AddValue ("libgame6", gamerdata.libgame6);
        info.AddValue ("libgame7", gamerdata.libgame7);
        info.AddValue ("libgame8", gamerdata.libgame8);
        info.AddValue ("libgame9", gamerdata.libgame9);
        info.AddValue ("libgame10", gamerdata.libgame10);
        info.AddValue ("libgame11", gamerdata.libgame11);
        info.AddValue ("libgame12", gamerdata.libgame12);
        info.AddValue ("libgame13", gamerdata.libgame13);
        info.AddValue ("libgame14", gamerdata.libgame14);
        info.AddValue ("libgame15", gamerdata.libgame15);
        info.AddValue ("neutralgame1", gamerdata.neutralgame1);
        info.AddValue ("neutralgame2", gamerdata.neutralgame2);
        info.AddValue ("neutralgame3", gamerdata.neutralgame3);
        info.AddValue ("neutralgame4", gamerdata.neutralgame4);
        info.AddValue ("neutralgame5", gamerdata.neutralgame5);
        info.AddValue ("neutralgame6", gamerdata.neutralgame6);
        info.AddValue ("neutralgame7", gamerdata.neutralgame7);
        info.AddValue ("neutralgame8", gamerdata.neutralgame8);
        info.AddValue ("neutralgame9", gamerdata.neutralgame9);
        info.AddValue ("neutralgame10", gamerdata.neutralgame10);
        info.AddValue ("sponsorname", gamerdata.sponsorname);
        info.AddValue ("rolename", gamerdata.rolename);
        info.AddValue ("esportname", gamerdata.esportname);
        info.AddValue ("casualname", gamerdata.casualname);
        info.AddValue ("friendname", gamerdata.friendname);
        info.AddValue ("companyname", gamerdata.companyname);
        info.AddValue ("teamname", gamerdata.teamname);
        info.AddValue ("contractname", gamerdata.contractname);
        // The vodname and vodgame writes pair with the reads of the same names. Keeping the three
        // vod families to the same length on both sides keeps every slot restorable.
        info.AddValue ("vodname1", gamerdata.vodname1);
        info.AddValue ("vodname2", gamerdata.vodname2);
        info.AddValue ("vodname3", gamerdata.vodname3);
        info.AddValue ("vodname4", gamerdata.vodname4);
        info.AddValue ("vodname5", gamerdata.vodname5);
        info.AddValue ("vodname6", gamerdata.vodname6);
        info.AddValue ("vodname7", gamerdata.vodname7);
        info.AddValue ("vodname8", gamerdata.vodname8);
        info.AddValue ("vodname9", gamerdata.vodname9);
        info.AddValue ("vodname10", gamerdata.vodname10);
        info.AddValue ("vodgame1", gamerdata.vodgame1);
        info.AddValue ("vodgame2", gamerdata.vodgame2);
        info.AddValue ("vodgame3", gamerdata.vodgame3);
        info.AddValue ("vodgame4", gamerdata.vodgame4);
        info.AddValue ("vodgame5", gamerdata.vodgame5);
        info.AddValue ("vodgame6", gamerdata.vodgame6);
        info.AddValue ("vodgame7", gamerdata.vodgame7);
        info.AddValue ("vodgame8", gamerdata.vodgame8);
        info.AddValue ("vodgame9", gamerdata.vodgame9);
        info.AddValue ("vodgame10", gamerdata.vodgame10);
        // The playernick writes keep the same 3, 4, 5, 2 order as the reads. Order inside a
        // SerializationInfo does not matter, only the names do.
        info.AddValue ("playernick3", gamerdata.playernick3);
        info.AddValue ("playernick4", gamerdata.playernick4);
        info.AddValue ("playernick5", gamerdata.playernick5);
        info.AddValue ("playernick2", gamerdata.playernick2);
        info.AddValue ("topgame1", gamerdata.topgame1);
        info.AddValue ("topgame2", gamerdata.topgame2);
        info.AddValue ("topgame3", gamerdata.topgame3);



        // The integer members are passed to AddValue, which records each value with its runtime
        // type. When that type is already int, the typeof(int) read in the constructor needs no
        // conversion and the number comes back unchanged.
        info.AddValue ("days", gamerdata.days);
        info.AddValue ("daytype", gamerdata.daytype);
        info.AddValue ("newswalker", gamerdata.newswalker);
        info.AddValue ("billsdays", gamerdata.billsdays);
        info.AddValue ("nationality", gamerdata.nationality);
        info.AddValue ("gender", gamerdata.gender);
        info.AddValue ("favcolor", gamerdata.favcolor);
        info.AddValue ("hairtype", gamerdata.hairtype);
        info.AddValue ("haircolor", gamerdata.haircolor);
        info.AddValue ("skintone", gamerdata.skintone);
        info.AddValue ("shirtcolor", gamerdata.shirtcolor);
        info.AddValue ("packdelivery", gamerdata.packdelivery);
        // The credits value is saved exactly as it stands at this moment. For example, 2500
        // credits are written as 2500 and reloaded as 2500, with no rounding or clamping on either
        // side.
        info.AddValue ("credits", gamerdata.credits);
        info.AddValue ("researchpoints", gamerdata.researchpoints);
        info.AddValue ("curenergy", gamerdata.curenergy);
        info.AddValue ("maxenergy", gamerdata.maxenergy);
        info.AddValue ("bonusenergy", gamerdata.bonusenergy);
        info.AddValue ("bonusmorale", gamerdata.bonusmorale);
        info.AddValue ("curmorale", gamerdata.curmorale);
        info.AddValue ("maxmorale", gamerdata.maxmorale);
        info.AddValue ("gamerlevel", gamerdata.gamerlevel);
        info.AddValue ("gamerexp", gamerdata.gamerexp);
        info.AddValue ("exptolevel", gamerdata.exptolevel);
        info.AddValue ("bonusskillpt", gamerdata.bonusskillpt);
        info.AddValue ("bonusmentalpt", gamerdata.bonusmentalpt);
        info.AddValue ("bonusknowledgept", gamerdata.bonusknowledgept);
        info.AddValue ("attributept", gamerdata.attributept);
        info.AddValue ("perceptionpt", gamerdata.perceptionpt);
        info.AddValue ("endurancept", gamerdata.endurancept);
        info.AddValue ("charismapt", gamerdata.charismapt);
        info.AddValue ("intelligencept", gamerdata.intelligencept);
        info.AddValue ("researchpt", gamerdata.researchpt);
        info.AddValue ("luckpt", gamerdata.luckpt);
        info.AddValue ("personality", gamerdata.personality);
        info.AddValue ("skillpt", gamerdata.skillpt);
        info.AddValue ("mentalpt", gamerdata.mentalpt);
        info.AddValue ("knowledgept", gamerdata.knowledgept);
        info.AddValue ("researchstep1", gamerdata.researchstep1);
        info.AddValue ("researchstep2", gamerdata.researchstep2);
        info.AddValue ("researchstep3", gamerdata.researchstep3);
        info.AddValue ("researchstep4", gamerdata.researchstep4);
        info.AddValue ("gamepick1", gamerdata.gamepick1);
        info.AddValue ("esport1pt", gamerdata.esport1pt);
        // The totals are written independently of one another, so the inconsistency described for
        // loading can also be saved. A mismatch in gamerdata is written out unchanged.
        info.AddValue ("totalgames", gamerdata.totalgames);
        info.AddValue ("totalwins", gamerdata.totalwins);
        info.AddValue ("totallosses", gamerdata.totallosses);
        info.AddValue ("streampick", gamerdata.streampick);
        info.AddValue ("streamexp", gamerdata.streamexp);
        info.AddValue ("streamlvl", gamerdata.streamlvl);
        info.AddValue ("gamerank", gamerdata.gamerank);
        info.AddValue ("rankpoint", gamerdata.rankpoint);
        info.AddValue ("rankonegamer", gamerdata.rankonegamer);
        info.AddValue ("drinkbills", gamerdata.drinkbills);
        info.AddValue ("foodbills", gamerdata.foodbills);
        info.AddValue ("streamviews", gamerdata.streamviews);
        info.AddValue ("streamfollowers", gamerdata.streamfollowers);
        info.AddValue ("streamsubs", gamerdata.streamsubs);
        // The stored total bills are the member's current value, not a sum computed here from the
        // drink, food and internet bills.
        info.AddValue ("totalbills", gamerdata.totalbills);
        info.AddValue ("sponsortype", gamerdata.sponsortype);
        info.AddValue ("sponsorincome", gamerdata.sponsorincome);
        info.AddValue ("revenueincome", gamerdata.revenueincome);
        // The stored total income is likewise the member's current value and is not rebuilt from
        // sponsor and revenue income.
        info.AddValue ("totalincome", gamerdata.totalincome);
        info.AddValue ("gamesowned", gamerdata.gamesowned);
        info.AddValue ("neutralowned", gamerdata.neutralowned);
        info.AddValue ("neutralrank1", gamerdata.neutralrank1);
        info.AddValue ("neutralrank2", gamerdata.neutralrank2);
        info.AddValue ("neutralrank3", gamerdata.neutralrank3);
        info.AddValue ("neutralrank4", gamerdata.neutralrank4);
        info.AddValue ("neutralrank5", gamerdata.neutralrank5);
        info.AddValue ("neutralrank6", gamerdata.neutralrank6);
        info.AddValue ("neutralrank7", gamerdata.neutralrank7);
        info.AddValue ("neutralrank8", gamerdata.neutralrank8);
        info.AddValue ("neutralrank9", gamerdata.neutralrank9);
        info.AddValue ("neutralrank10", gamerdata.neutralrank10);
        info.AddValue ("popgame1", gamerdata.popgame1);
        info.AddValue ("popgame2", gamerdata.popgame2);
        info.AddValue ("popgame3", gamerdata.popgame3);
        info.AddValue ("popgame4", gamerdata.popgame4);
        info.AddValue ("popgame5", gamerdata.popgame5);
        info.AddValue ("popgame6", gamerdata.popgame6);
        info.AddValue ("popgame7", gamerdata.popgame7);
        info.AddValue ("popgame8", gamerdata.popgame8);
        info.AddValue ("popgame9", gamerdata.popgame9);
        info.AddValue ("popgame10", gamerdata.popgame10);
        info.AddValue ("popgame11", gamerdata.popgame11);
        info.AddValue ("popgame12", gamerdata.popgame12);
        info.AddValue ("popgame13", gamerdata.popgame13);
        info.AddValue ("popgame14", gamerdata.popgame14);
        info.AddValue ("popgame15", gamerdata.popgame15);
        info.AddValue ("gametrends", gamerdata.gametrends);
        info.AddValue ("esportstage", gamerdata.esportstage);
        info.AddValue ("teamcontract", gamerdata.teamcontract);
        info.AddValue ("teamsalary", gamerdata.teamsalary);
        info.AddValue ("totalvods", gamerdata.totalvods);
        info.AddValue ("vodnewup", gamerdata.vodnewup);
        // The ten vodviews values are written under keys numbered 1 to 10 and line up by number
        // with vodname and vodgame.
        info.AddValue ("vodviews1", gamerdata.vodviews1);
        info.AddValue ("vodviews2", gamerdata.vodviews2);
        info.AddValue ("vodviews3", gamerdata.vodviews3);
        info.AddValue ("vodviews4", gamerdata.vodviews4);
        info.AddValue ("vodviews5", gamerdata.vodviews5);
        info.AddValue ("vodviews6", gamerdata.vodviews6);
        info.AddValue ("vodviews7", gamerdata.vodviews7);
        info.AddValue ("vodviews8", gamerdata.vodviews8);
        info.AddValue ("vodviews9", gamerdata.vodviews9);
        info.AddValue ("vodviews10", gamerdata.vodviews10);
        info.AddValue ("esportlib", gamerdata.esportlib);
        info.AddValue ("jobprogress", gamerdata.jobprogress);
        info.AddValue ("jobtype", gamerdata.jobtype);
        info.AddValue ("storyline", gamerdata.storyline);
        info.AddValue ("roletype", gamerdata.roletype);
        info.AddValue ("roleexp", gamerdata.roleexp);
        info.AddValue ("dashboard", gamerdata.dashboard);
        info.AddValue ("streamlogo", gamerdata.streamlogo);
        info.AddValue ("streamcolor", gamerdata.streamcolor);
        info.AddValue ("channeltype", gamerdata.channeltype);
        info.AddValue ("webcamonoff", gamerdata.webcamonoff);
        info.AddValue ("yootube", gamerdata.yootube);
        info.AddValue ("socialmedia", gamerdata.socialmedia);
        info.AddValue ("custombadges", gamerdata.custombadges);
        info.AddValue ("chatbot", gamerdata.chatbot);
        info.AddValue ("moderator", gamerdata.moderator);
        info.AddValue ("streamshowads", gamerdata.streamshowads);
        info.AddValue ("streamsubads", gamerdata.streamsubads);
        info.AddValue ("streamquality", gamerdata.streamquality);
        info.AddValue ("communityvote", gamerdata.communityvote);
        info.AddValue ("streamnetwork", gamerdata.streamnetwork);
        info.AddValue ("streamsubchat", gamerdata.streamsubchat);
        // The gear values are written one key per slot. Removing a write here while leaving its
        // read would make every later load throw at that key.
        info.AddValue ("gear1", gamerdata.gear1);
        info.AddValue ("gear2", gamerdata.gear2);
        info.AddValue ("gear3", gamerdata.gear3);
        info.AddValue ("gear4", gamerdata.gear4);
        info.AddValue ("gear5", gamerdata.gear5);
        info.AddValue ("gear6", gamerdata.gear6);
        info.AddValue ("gear7", gamerdata.gear7);
        info.AddValue ("gear8", gamerdata.gear8);
        info.AddValue ("gear9", gamerdata.gear9);
        info.AddValue ("gear10", gamerdata.gear10);
        info.AddValue ("gear11", gamerdata.gear11);
        info.AddValue ("gear12", gamerdata.gear12);
        info.AddValue ("gear13", gamerdata.gear13);
        info.AddValue ("gear14", gamerdata.gear14);
        info.AddValue ("gear15", gamerdata.gear15);
        info.AddValue ("review", gamerdata.review);
        info.AddValue ("walkthrough", gamerdata.walkthrough);
        info.AddValue ("speedrun", gamerdata.speedrun);
        info.AddValue ("tipstricks", gamerdata.tipstricks);
        info.AddValue ("computer2", gamerdata.computer2);
        info.AddValue ("computer3", gamerdata.computer3);
        info.AddValue ("keyboard2", gamerdata.keyboard2);
        info.AddValue ("keyboard3", gamerdata.keyboard3);
        info.AddValue ("mouse2", gamerdata.mouse2);
        info.AddValue ("mouse3", gamerdata.mouse3);
        info.AddValue ("monitor2", gamerdata.monitor2);
        info.AddValue ("monitor3", gamerdata.monitor3);
        // The webcam, headset and microphone keys start at 1, unlike the other hardware keys, and
        // must match the constructor's spelling exactly.
        info.AddValue ("webcam1", gamerdata.webcam1);
        info.AddValue ("webcam2", gamerdata.webcam2);
        info.AddValue ("webcam3", gamerdata.webcam3);
        info.AddValue ("headset1", gamerdata.headset1);
        info.AddValue ("headset2", gamerdata.headset2);
        info.AddValue ("headset3", gamerdata.headset3);
        info.AddValue ("microphone1", gamerdata.microphone1);
        info.AddValue ("microphone2", gamerdata.microphone2);
        info.AddValue ("microphone3", gamerdata.microphone3);
        info.AddValue ("chair2", gamerdata.chair2);
        info.AddValue ("chair3", gamerdata.chair3);
        // The painting values use the same one-key-per-slot pattern as the gear values, so the two
        // families grow and shrink in the same way.
        info.AddValue ("painting1", gamerdata.painting1);
        info.AddValue ("painting2", gamerdata.painting2);
        info.AddValue ("painting3", gamerdata.painting3);
        info.AddValue ("painting4", gamerdata.painting4);
        info.AddValue ("painting5", gamerdata.painting5);
        info.AddValue ("painting6", gamerdata.painting6);
        info.AddValue ("painting7", gamerdata.painting7);
        info.AddValue ("painting8", gamerdata.painting8);
        info.AddValue ("painting9", gamerdata.painting9);
        info.AddValue ("painting10", gamerdata.painting10);
        info.AddValue ("painting11", gamerdata.painting11);
        info.AddValue ("painting12", gamerdata.painting12);
        info.AddValue ("painting13", gamerdata.painting13);
        info.AddValue ("painting14", gamerdata.painting14);
        info.AddValue ("painting15", gamerdata.painting15);
        info.AddValue ("curtraining", gamerdata.curtraining);
        info.AddValue ("controlskill1", gamerdata.controlskill1);
        info.AddValue ("controlskill2", gamerdata.controlskill2);
        info.AddValue ("controlskill3", gamerdata.controlskill3);
        info.AddValue ("controlskill4", gamerdata.controlskill4);
        info.AddValue ("controlskill5", gamerdata.controlskill5);
        info.AddValue ("teamdays", gamerdata.teamdays);
        info.AddValue ("gamerfame", gamerdata.gamerfame);
        info.AddValue ("adrevenue", gamerdata.adrevenue);
        info.AddValue ("teamrep", gamerdata.teamrep);
        info.AddValue ("internetspeed", gamerdata.internetspeed);
        info.AddValue ("internetbills", gamerdata.internetbills);
        info.AddValue ("cleanroom", gamerdata.cleanroom);
        info.AddValue ("repairfloor", gamerdata.repairfloor);
        info.AddValue ("ratsdespawn", gamerdata.ratsdespawn);
        info.AddValue ("gamertrophy1", gamerdata.gamertrophy1);
        info.AddValue ("gamertrophy2", gamerdata.gamertrophy2);
        info.AddValue ("gamertrophy3", gamerdata.gamertrophy3);
        info.AddValue ("streamtrophy1", gamerdata.streamtrophy1);
        info.AddValue ("streamtrophy2", gamerdata.streamtrophy2);
        info.AddValue ("streamtrophy3", gamerdata.streamtrophy3);
        // Writing the spare extradataslot keys in every save ensures they are present for the
        // constructor, which reads all fourteen unconditionally.
        info.AddValue ("extradataslot1", gamerdata.extradataslot1);
        info.AddValue ("extradataslot2", gamerdata.extradataslot2);
        info.AddValue ("extradataslot3", gamerdata.extradataslot3);
        info.AddValue ("extradataslot4", gamerdata.extradataslot4);
        info.AddValue ("extradataslot5", gamerdata.extradataslot5);
        info.AddValue ("extradataslot6", gamerdata.extradataslot6);
        info.AddValue ("extradataslot7", gamerdata.extradataslot7);
        info.AddValue ("extradataslot8", gamerdata.extradataslot8);
        info.AddValue ("extradataslot9", gamerdata.extradataslot9);
        info.AddValue ("extradataslot10", gamerdata.extradataslot10);
        info.AddValue ("extradataslot11", gamerdata.extradataslot11);
        info.AddValue ("extradataslot12", gamerdata.extradataslot12);
        info.AddValue ("extradataslot13", gamerdata.extradataslot13);
        info.AddValue ("extradataslot14", gamerdata.extradataslot14);



        // rankonestream is the last value written. A new saved value needs a write here and a read
        // in the constructor. Saves made before the new key existed will then fail to load at that
        // read, because GetValue throws for a missing name.
        info.AddValue ("rankonestream", gamerdata.rankonestream);
    }

}
