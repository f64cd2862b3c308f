/*
 * Registers the Portuguese ("pt") texts under the same keys as the English set, so both cultures
 * cover the update prompts and the crash-report dialog.
 */
namespace Lantelix.Translation
{
	class LangageTranslationPT : ALangageTranslation
	 {
	 	public override string Culture { get { return "pt";} }
	 		
	 	public override void InitTranlation(){
			// Unlike the English text, this one adds a line saying the question appears once per
			// update; {0} still receives the version.
			Add("AskForUpdate","Está disponível uma nova versão: {0}\nPretende actualizar o seu programa?\n(Esta questão surge apenas uma vez por cada actualização)");
			// Keeps the two placeholders in the same order as the English text.
			Add("AskToRestart","A nova versão {0} foi instalada. \nAs actualizações só serão aplicadas no próximo reinício do programa.\nPretende reiniciar o {1} de imediato?");
			Add("FrmCrashLogger.Text","O programa deixou de responder");
			Add("FrmCrashLogger.butNo.Text","Não");
			// The button1 key holds the cancel label in this language too.
			Add("FrmCrashLogger.button1.Text","Anular");
			Add("FrmCrashLogger.butYes.Text","Sim");
			Add("FrmCrashLogger.label1.Text","A aplicação deixou de responder. Foi criado um relatório de erro que pode ler abaixo:");
			Add("FrmCrashLogger.label2.Text","Pretende enviar este relatório ao autor do programa a fim de lhe permitir melhorá-lo?");
			Add("FrmCrashLogger.label3.Text","O seu Nome a Apresentar");
			Add("FrmCrashLogger.label4.Text","O seu email:");
			Add("FrmCrashLogger.label5.Text","Pode igualmente indicar o seu nome e email se consentir em ser contactado:");
	 	}
	 }
}
