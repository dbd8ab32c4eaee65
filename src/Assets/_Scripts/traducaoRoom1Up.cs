/*
 * Fills the room's UI texts in the current language. On the first Update after Start, it assigns
 * every static string from the English or Portuguese block according to
 * GameModeController.linguagemAtual. It then uses reflection to copy each string into the Text
 * field with the same name plus a leading underscore. Because the strings are static, they keep
 * their values across instances and scene loads and can be read from other classes without a
 * reference. The pass runs once per raise of liberarVerificacaoLig.
 */
using UnityEngine;
using UnityEngine.UI;

public class traducaoRoom1Up : MonoBehaviour
{
    /// <summary>
    /// One static string per piece of text. Only those with an underscore-prefixed Text counterpart
    /// below are copied to the UI by this class. For example, texto2Baloon to texto11Baloon,
    /// nextButton and InstructionsPanels have no counterpart and are only assigned here. Renaming
    /// one of these means renaming its Text partner too, since the pairing is by name.
    /// </summary>
    public static string texto1Baloon, texto2Baloon, texto3Baloon, texto4Baloon, texto5Baloon, texto6Baloon, texto7Baloon, texto8Baloon,
                          texto9Baloon, texto10Baloon, texto11Baloon, nextButton, AppleObtidoTitulo, AppleObtidoDescricao, HairClipsObtidoTitulo,
                          HairClipsObtidoDescricao, feedingText, InstructionsPanels, Tips1Panel, Tips2Panel, Tips3Panel, Tips4Panel,
                          WinLockPickTitle, WinLockPickDescricao, LockPickYouFailTitle, LockPickYouFailDescricao, yes, no, UnlockDoorTitle,
                          UnlockDoorDescricao, HairClipsBrokenTitle, HairClipsBrokenDescricao, dicasLockPickTitle, dicasLockPickDescricao,
                          optionsPanelTitle, optionsPanelMenuText, optionsPanelQuitText, bagPanelTitle, bagPanelComerAppleTitle, bagPanelComerAppleDescricao,
                          bagPanelComerChocoTitle, bagPanelComerChocoDescricao, bagPanelHairClipsTitle, bagPanelHairClipsDescricao,
                          bagPanelTriKeyTitle, bagPanelTriKeyDescricao, bagPanelMasterKeyTitle, bagPanelMasterKeyDescricao, bagPanelLunarKeyTitle,
                          bagPanelLunarKeyDescricao, bagPanelCarKeyTitle, bagPanelCarKeyDescricao, bagPanelFragTitle, bagPanelFragDescricao,
                          bagPanelFuelTitle, bagPanelFuelDescricao, bagPanelShovelTitle, bagPanelShovelDescricao;

    /// <summary>
    /// Each Inspector-assigned Text is paired with the static string whose name is its own minus
    /// the first character, so _feedingText receives feedingText. Every public field here that
    /// holds a Text needs such a counterpart: if no field of that name exists, GetField returns
    /// null and the GetValue call after it throws. Unassigned Text fields stay null and are
    /// skipped.
    /// </summary>
    public Text _texto1Baloon, _AppleObtidoTitulo, _AppleObtidoDescricao, _HairClipsObtidoTitulo, _HairClipsObtidoDescricao,
                _feedingText, _Tips1Panel, _Tips2Panel, _Tips3Panel, _Tips4Panel, _WinLockPickTitle, _WinLockPickDescricao,
                _LockPickYouFailTitle, _LockPickYouFailDescricao, _UnlockDoorTitle, _UnlockDoorDescricao, _HairClipsBrokenTitle,
                _HairClipsBrokenDescricao, _dicasLockPickTitle, _dicasLockPickDescricao, _optionsPanelTitle, _optionsPanelMenuText,
                _optionsPanelQuitText, _bagPanelTitle, _bagPanelComerAppleTitle, _bagPanelComerAppleDescricao, _bagPanelComerChocoTitle,
                _bagPanelComerChocoDescricao, _bagPanelHairClipsTitle, _bagPanelHairClipsDescricao, _bagPanelTriKeyTitle,
                _bagPanelTriKeyDescricao, _bagPanelMasterKeyTitle, _bagPanelMasterKeyDescricao, _bagPanelLunarKeyTitle,
                _bagPanelLunarKeyDescricao, _bagPanelCarKeyTitle, _bagPanelCarKeyDescricao, _bagPanelFragTitle, _bagPanelFragDescricao,
                _bagPanelFuelTitle, _bagPanelFuelDescricao, _bagPanelShovelTitle, _bagPanelShovelDescricao;

    /// <summary>
    /// Gate for the translation pass: while true, Update rewrites all strings and texts on that
    /// frame and then clears it. Being public, setting it back to true re-runs the pass on the next
    /// frame, for example after linguagemAtual changes.
    /// </summary>
    public bool liberarVerificacaoLig;

    void Start()
    {
        liberarVerificacaoLig = true;
    }


    void Update()
    {
        // Only 0 (English) and 1 (Portuguese) are handled. Any other value leaves the static
        // strings as they were, which is null if no earlier pass set them, and the loop copies
        // those values unchanged.
        if (liberarVerificacaoLig == true)
        {
            //ENGLISH
            if (GameModeController.linguagemAtual == 0)
            {

                // The \n sequences are newline characters in the string, so the Text breaks lines
                // exactly where they appear in the literal.
                texto1Baloon = "How wheight! What's happen? \n Where i am? Where my Parents? \n That place is very scary!";
                texto2Baloon = "Oh no .. I remembered! \n The plane was falling! \n I do not know how I survived!";
                texto3Baloon = "WHAAAAT? \n A Ghost !!! Somebody help me! \n Heeeelp!";
                texto4Baloon = "Don't shout boy! \n I'm not an Evil spirit! \n I came in peace to help you \n escape the curse of Granny!";
                texto5Baloon = "The plane crash was not an \n accident! Granny has planned \n everything for you to stop here! \n She eats children to \n prolong her life!";
                texto6Baloon = "Granny lives in this world for \n millennia! Cursed by her insatiable \n thirst for blood! \n I try to fight it a long time!";
                texto7Baloon = "But I did not success unfortunately! \n I can help you \n get out alive from here! \n If you help me to find \n something for me!";
                texto8Baloon = "They are fragments of a weapon! \n Gathering them is our only \n chance to defeat her finally! \n Do you think you can?";
                texto9Baloon = "Got it! I'm very scared! \n But I'll do my best to \n help defeat it!";
                texto10Baloon = "Oh good to know that! \n Finally after many centuries \n I have hope again!";
                texto11Baloon = "We'll see each other soon! \n Until then.. be very careful! \n Do not make unnecessary noise! \n And hide whenever you need!";
                nextButton = "NEXT";
                // These two pairs reach the UI through _AppleObtidoTitulo, _AppleObtidoDescricao,
                // _HairClipsObtidoTitulo and _HairClipsObtidoDescricao.
                AppleObtidoTitulo = "Apple Obtained!";
                AppleObtidoDescricao = "Eat apples to quench your hunger \n whenever you need it!";
                HairClipsObtidoTitulo = "HairClips Obtained!";
                HairClipsObtidoDescricao = "Hair clips are useful for opening \n simple locks!";
                feedingText = "Feeding";
                InstructionsPanels = "Instructions:";
                Tips1Panel = "Tip 01: Use the arrow keys to move the \n character through the scenery!";
                Tips2Panel = "Tip 02: Touch on the scenery objects to \n interact! (remember that you have to be close to objects)";
                Tips3Panel = "Tip 03: Take care not to make loud noises, if necessary, \n hide under beds, inside wardrobes or in suggestive places.";
                Tips4Panel = "Tip 04: Look for hidden items in pictures, rugs, cabinets, \n loose woods, among others! But be careful, some objects \n may fall and produce noise!";
                WinLockPickTitle = "Door Unlocked!";
                // The WinLockPick, LockPickYouFail, UnlockDoor and HairClipsBroken pairs each map
                // to a title and description Text named the same with an underscore.
                WinLockPickDescricao = "You did it! Now the door is Unlocked! \n Click on the door to open it!";
                LockPickYouFailTitle = "You Fail, But...";
                LockPickYouFailDescricao = "This time the hair clips \n did not break! Would you like \n to try again?";
                yes = "Yes";
                no = "No";
                UnlockDoorTitle = "Unlock the Door";
                // The 02 and 2 are fixed text here; nothing in this class ties them to how many
                // hair clips are consumed.
                UnlockDoorDescricao = "Would you like to use 02 hair \n clips to try to unlock the door?";
                HairClipsBrokenTitle = "Broken HairClips";
                HairClipsBrokenDescricao = "Unfortunately the hair clips have \n broken! Would you like to use 2 \n more hairpins to try again?";
                dicasLockPickTitle = "LockPick Tips";
                dicasLockPickDescricao = "Touch on the center of the lock when the hair clip is over the \n yellow mark to unlock each step! Hit 5 consecutive times you \n Unlock it!";
                optionsPanelTitle = "Options:";
                optionsPanelMenuText = "Menu";
                optionsPanelQuitText = "Quit Game";
                bagPanelTitle = "Bag:";
                bagPanelComerAppleTitle = "Do you want to eat an apple?";
                // The 5, 7 and 20 are display text only; editing them changes what is shown, not
                // any value in this class, and the Portuguese strings must be edited separately.
                bagPanelComerAppleDescricao = "When consuming an apple you restore 5 \n feeding points! Remember that the feeding \n limit is 20!";
                bagPanelComerChocoTitle = "Do you want to eat an Chocolate?";
                bagPanelComerChocoDescricao = "When consuming an Chocolate you restore 7 \n feeding points! Remember that the feeding \n limit is 20!";
                bagPanelHairClipsTitle = "Hair Clips";
                bagPanelHairClipsDescricao = "Save this item to unlock some \n types of doors and padlocks!";
                bagPanelTriKeyTitle = "Triangular Key";
                // The three key descriptions share identical text but stay separate fields,
                // because each has its own underscore Text counterpart.
                bagPanelTriKeyDescricao = "A rare key, used to open a certain \n kind of unusual lock! These types \n of unusual locks can not be opened \n with Hair Clips!";
                bagPanelMasterKeyTitle = "Master Key";
                bagPanelMasterKeyDescricao = "A rare key, used to open a certain \n kind of unusual lock! These types \n of unusual locks can not be opened \n with Hair Clips!";
                bagPanelLunarKeyTitle = "Lunar Key";
                bagPanelLunarKeyDescricao = "A rare key, used to open a certain \n kind of unusual lock! These types \n of unusual locks can not be opened \n with Hair Clips!";
                bagPanelCarKeyTitle = "Car Key";
                bagPanelCarKeyDescricao = "Maybe it's a good way to get \n away from this place! if you have \n Fuel, of course!";
                bagPanelFragTitle = "Weapon Fragment";
                bagPanelFragDescricao = "Gathering all the fragments I can \n hand the weapon to the Spirit \n that can defeat Granny's curse!";
                bagPanelFuelTitle = "Fuel";
                bagPanelFuelDescricao = "This fuel will be useful to fuel \n some vehicle. Maybe it's my \n chance to get away from here!";
                bagPanelShovelTitle = "Shovel";
                bagPanelShovelDescricao = "Maybe this shovel will be useful \n at some point to escape!";
            }

            //PORTUGUÊS
            if (GameModeController.linguagemAtual == 1)
            {
                // Mirrors the English block field for field. A string added to one language must
                // be added to the other, or that language keeps the string's previous value, or
                // null.
                texto1Baloon = "Que estranho! O que aconteceu? \n Onde eu estou? Onde estão meus pais? \n Esse lugar é muito assustador!";
                texto2Baloon = "Ahh não... eu me lebro! \n O Avião estava caindo... \n Eu não sei como que sobrevivi!";
                texto3Baloon = "O QUUEEE? \n Um fantasma!!! Alguém me ajude! \n Socooorrro!";
                texto4Baloon = "Não grite garoto! \n Eu não sou um espirito do mal! \n Eu vim em paz para ajudar você \n a escapar da maldição da Granny!";
                texto5Baloon = "A queda do Avião não foi um acidente! \n Granny planejou tudo para você para aqui! \n Ela devora crianças para \n prolongar sua vida!";
                texto6Baloon = "Granny vive nesse mundo por milênios! \n Amaldiçoada por sua sede de sangue \n insaciável. Eu tenho lutado contra \n isso a muito tempo!";
                texto7Baloon = "Mas não obtive sucesso, infelizmente! \n Eu posso ajudar a você a escapar \n com vida daqui, se você ajudar \n a encontrar algo que é meu aqui!";
                texto8Baloon = "São Fragmentos de uma Arma! \n Consiguir todas as partes é \n minha única chance de derrotá-la \n finalmente! Você acha que consegue?";
                texto9Baloon = "Entendi.. Eu estou muito assustado \n Mas eu darei o meu melhor para \n ajudá-la a acabar com essa maldição!";
                texto10Baloon = "Ahh.. é muito bom ouvir isso! \n Finalmente depois de muitos séculos \n eu tenho esperança novamente!";
                texto11Baloon = "Nos veremos em breve! \n Até la.. tenha muito cuidado! \n Não faça barulhos desnecessários! \n E esconda-se sempre que precisar!";
                nextButton = "Próximo";
                AppleObtidoTitulo = "Apple Obtido";
                AppleObtidoDescricao = "Coma Apples para saciar sua fome \n sempre que precisar!";
                HairClipsObtidoTitulo = "HairClips Obitido!";
                HairClipsObtidoDescricao = "Hair clips são úteis para abrir \n fechaduras simples!";
                feedingText = "Alimentação";
                InstructionsPanels = "Instruções:";
                Tips1Panel = "Dica 01: Use os botões de setas para mover o personagem \n através do cenário!";
                Tips2Panel = "Dica 02: Toque em objetos do cenário para interagir!(lembre - se que você tem que estar perto de objetos)";
                Tips3Panel = "Dica 03: Tome cuidado para não fazer barulhos altos, se necessário, \n esconda-se debaixo de camas, dentro de armários ou em locais sugestivos.";
                Tips4Panel = "Dica 04: Procure por itens escondidos em Quadros, Tapetes, Armários, Madeiras soltas, entre outros! Mas tenha cuidado, alguns objetos \n podem cair e produzir ruído!";
                WinLockPickTitle = "Porta Destrancada!";
                WinLockPickDescricao = "Você conseguiu! Agora a porta está destrancada! \n Clique na porta para abri-la!";
                LockPickYouFailTitle = "Você falhou! Mas...";
                LockPickYouFailDescricao = "Desta vez, os grampos de cabelo \n não quebraram! Você gostaria de \n tentar novamente?";
                yes = "Sim";
                no = "Não";
                UnlockDoorTitle = "Destrancar a porta";
                UnlockDoorDescricao = "Você gostaria de usar 02 hair \n clips para tentar destrancar a porta? ";
                HairClipsBrokenTitle = "HairClips quebrados!";
                HairClipsBrokenDescricao = "Infelizmente, os HairClips \n quebraram! Você gostaria de usar \n mais 2 HairClips para tentar novamente?";
                dicasLockPickTitle = "Dicas LockPick";
                dicasLockPickDescricao = "Toque no centro da fechadura quando o grampo de cabelo estiver sobre a marca amarela para desbloquear cada etapa! Acertando 5 vezes consecutivas você \n Desbloqueia-rá!";
                optionsPanelTitle = "Opções:";
                optionsPanelMenuText = "Menu Principal";
                optionsPanelQuitText = "Sair do Jogo";
                bagPanelTitle = "Mochila:";
                bagPanelComerAppleTitle = "Você gostaria de comer uma Apple?";
                bagPanelComerAppleDescricao = "Ao consumir uma Apple, você restaura 5 \n pontos de Feeding! Lembre-se que o limite de Feeding é de 20!";
                bagPanelComerChocoTitle = "Você gostaria de comer um Chocolate?";
                bagPanelComerChocoDescricao = "Ao consumir um chocolate, você restaura 7 \n pontos de Feeding! Lembre-se que o limite de Feeding é de 20!";
                bagPanelHairClipsTitle = "Hair Clips";
                bagPanelHairClipsDescricao = "Guarde este item para desbloquear alguns \n tipos de portas e cadeados!";
                bagPanelTriKeyTitle = "Triangular Key";
                bagPanelTriKeyDescricao = "Uma chave rara, usada para abrir um certo tipo de tranca incomum! Esses tipos \n de Trancas incomuns não podem ser abertas \n com HairClips!";
                bagPanelMasterKeyTitle = "Master Key";
                bagPanelMasterKeyDescricao = "ma chave rara, usada para abrir um certo tipo de tranca incomum! Esses tipos \n de Trancas incomuns não podem ser abertas \n com HairClips!";
                bagPanelLunarKeyTitle = "Lunar Key";
                bagPanelLunarKeyDescricao = "ma chave rara, usada para abrir um certo tipo de tranca incomum! Esses tipos \n de Trancas incomuns não podem ser abertas \n com HairClips!";
                bagPanelCarKeyTitle = "Car Key";
                bagPanelCarKeyDescricao = "Talvez seja uma boa maneira de conseguir \n sair deste lugar! Se você tiver Combustível, é claro!";
                bagPanelFragTitle = "Weapon Fragment";
                bagPanelFragDescricao = "Reunindo todos os fragmentos eu posso \n entregar a arma ao Espírito \n que pode derrotar a maldição de Granny!";
                bagPanelFuelTitle = "Fuel";
                bagPanelFuelDescricao = "Este combustível será útil para abastecer \n algum veículo. Talvez seja a minha chance de sair daqui!";
                bagPanelShovelTitle = "Shovel";
                bagPanelShovelDescricao = "Talvez esta pá seja útil \n em algum momento para escapar!";
            }
            //PASSA CADA TEXTO PARA O SEU CAMPO "_"
            foreach (var campo in GetType().GetFields())
            {
                // GetFields with no arguments returns the public fields, both instance and static,
                // so this also visits the static strings and the bool. For texto1Baloon, GetValue
                // yields a string, and "as Text" turns any non-Text value into null, so those
                // fields are skipped.
                Text texto = campo.GetValue(this) as Text;
                // Text derives from UnityEngine.Object, so this uses Unity's overloaded
                // comparison. A Text left unassigned, or one already destroyed, counts as null and
                // is skipped.
                if (texto != null)
                {
                    // Trace: for _bagPanelFuelTitle, Substring(1) gives bagPanelFuelTitle.
                    // GetField finds that public static field, and GetValue(null) reads it with no
                    // instance because it is static, so in English the Text shows Fuel. The cast
                    // holds because every counterpart is declared string.
                    texto.text = (string)GetType().GetField(campo.Name.Substring(1)).GetValue(null);
                }
            }
            // Clearing the gate keeps the reflection pass to a single frame instead of repeating
            // it every Update.
            liberarVerificacaoLig = false;
        }
    }
}
