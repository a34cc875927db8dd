TRUNCATE Usuario, Inscricao, Trilha, TrilhaUsuario, Comunicado, EtapaPDI, Solicitacao, Certificado, PAT, MensagemEmail RESTART IDENTITY;
-- Carla, who has no manager, manages Ana and Bruno.
INSERT INTO Usuario VALUES (DEFAULT, 'Ana', 'ana@x.com', 3), (DEFAULT, 'Bruno', 'bruno@x.com', 3), (DEFAULT, 'Carla', 'carla@x.com', NULL);
INSERT INTO Inscricao VALUES (DEFAULT, 1, 'Excel', true, CURRENT_DATE - 5, CURRENT_DATE - 10, false, false, false),
    (DEFAULT, 2, 'Liderança', false, CURRENT_DATE + 20, CURRENT_DATE + 10, false, false, false),
    (DEFAULT, 3, 'Gestão', true, CURRENT_DATE - 3, CURRENT_DATE + 60, true, true, false);
INSERT INTO Trilha VALUES (DEFAULT, 'Segurança', true), (DEFAULT, 'Vendas', false);
INSERT INTO TrilhaUsuario VALUES (DEFAULT, 1, 1, CURRENT_DATE - 1, false), (DEFAULT, 2, 2, CURRENT_DATE - 1, true), (DEFAULT, 2, 1, CURRENT_DATE + 5, false);
INSERT INTO Comunicado VALUES (DEFAULT, 1, 'Nova norma', 'A norma de segurança mudou.'), (DEFAULT, 2, 'Campanha', 'Começa a campanha de vendas.');
INSERT INTO EtapaPDI VALUES (DEFAULT, 1, 'Inglês', CURRENT_DATE - 2, false), (DEFAULT, 2, 'Mentoria', CURRENT_DATE + 10, false),
    (DEFAULT, 2, 'Certificação', CURRENT_DATE - 2, true), (DEFAULT, 3, 'Palestra', CURRENT_DATE + 90, false);
INSERT INTO Solicitacao VALUES (DEFAULT, 1, 'Curso externo', NULL), (DEFAULT, 2, 'Congresso', true), (DEFAULT, 3, 'MBA', NULL);
INSERT INTO Certificado VALUES (DEFAULT, 1, 'NR-10', CURRENT_DATE - 1), (DEFAULT, 2, 'NR-35', CURRENT_DATE + 15), (DEFAULT, 3, 'PMP', CURRENT_DATE + 20);
INSERT INTO PAT VALUES (DEFAULT, 1, 'Excel avançado', CURRENT_DATE + 7), (DEFAULT, 2, 'Oratória', CURRENT_DATE + 90);
INSERT INTO MensagemEmail (Rotina, Destinatario, Assunto, Corpo) VALUES ('Portal', 'rh@x.com', 'Boas-vindas', 'Bem-vindo ao portal.');
