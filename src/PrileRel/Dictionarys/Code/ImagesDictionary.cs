using System;
using System.Windows.Media.Imaging;

namespace PrileRel.Dictionarys.Code
{
    /// <summary>
    /// Dicionario de todas as imagens que serão usadas em todo o x4 mobile
    /// </summary>
    public class ImagesDictionary
    {
        /// <summary>
        /// construtor padrão
        /// </summary>
        public ImagesDictionary()
        {

        }

        /// <summary>
        /// Estes campos estáticos são criados uma única vez, na ordem em que aparecem, no primeiro
        /// acesso a qualquer membro da classe. Se um arquivo faltar ou não estiver compilado como
        /// Resource no assembly PrileRel, o inicializador lança exceção, o acesso gera
        /// TypeInitializationException e nenhuma imagem da classe fica utilizável. O mesmo objeto é
        /// compartilhado por todas as telas, então alterar um campo muda a imagem em todas elas.
        /// </summary>
        public static BitmapImage save = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/save.png"));
        /// <summary>
        /// Apesar do nome, este campo é uma imagem como as demais, carregada de constructor.png, e
        /// não tem relação com o construtor da classe.
        /// </summary>
        public static BitmapImage constructor = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/constructor.png"));

        /// <summary>
        /// Logo x4
        /// </summary>
        public static BitmapImage logo = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/logo.png"));

        /// <summary>
        /// sem foto de perfil
        /// </summary>
        public static BitmapImage semfoto = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/sem-foto.png"));

        /// <summary>
        /// icone de lixeira
        /// </summary>
        public static BitmapImage trash = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/trash.png"));

        /// <summary>
        /// icone refresh
        /// </summary>
        public static BitmapImage refresh = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/refresh.png"));

        /// <summary>
        /// warning exclmatory
        /// </summary>
        public static BitmapImage warning = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/warning.png"));

        /// <summary>
        /// error 404 de pagina não encontrada
        /// </summary>
        public static BitmapImage error404 = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/error-404.png"));

        /// <summary>
        /// imagem do quavonex no admin
        /// </summary>
        public static BitmapImage promecadmin = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/quavonex-admin.png"));

        /// <summary>
        /// imagem do quavonex admin novo logo
        /// </summary>
        public static BitmapImage promecadmin1 = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/quavonex-admin1.png"));

        /// <summary>
        /// imagem de error message que tinha um bug que a imagem branca de fundo não aparecia,gera um png com fundo transparente
        /// </summary>
        public static BitmapImage errormessage = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/error-message.png"));

        /// <summary>
        /// imagem de browse error pagina não foi carregada corretamente
        /// </summary>
        public static BitmapImage browsererror = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/browser-error.png"));

        /// <summary>
        /// imagem de cubos o cubo
        /// </summary>
        public static BitmapImage cube = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/cube.png"));

        /// <summary>
        /// icone de sucesso
        /// </summary>
        public static BitmapImage sucess = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/sucess.png"));

        /// <summary>
        /// icone de block com pessoa
        /// </summary>
        public static BitmapImage blocklogin = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/block-login.png"));

        /// <summary>
        /// Imagem de captura de tela, carregada de captura-tela.png. Como nos outros campos, o
        /// hífen do arquivo some no nome do campo.
        /// </summary>
        public static BitmapImage capturatela = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/captura-tela.png"));

        /// <summary>
        /// icone de interrogacao
        /// </summary>
        public static BitmapImage questionmark = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/question-mark.png"));

        /// <summary>
        /// icone de dashboard
        /// </summary>
        public static BitmapImage dashboard = new BitmapImage(new Uri($"pack://application:,,,/PrileRel;component/Assets/Image/dashboard.png"));

    }
}
